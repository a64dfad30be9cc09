namespace Maui.Resources.Styles;

public partial class LoginMobile
{
	/// <summary>
	/// Adds LoginSubmitTemplate, whose content gz builds in code (Login.Mobile.SubmitTemplate.xaml.cs).
	/// </summary>
	private void AddLoginSubmitTemplate() => this["LoginSubmitTemplate"] = new ControlTemplate(() => new gz(this).frw());

	private sealed partial class gz
	{
		private readonly ResourceDictionary __root;

		internal gz(ResourceDictionary root) => __root = root;
	}
}
