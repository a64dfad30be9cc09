namespace Maui.Resources.Styles;

public partial class LoginMobile
{
	/// <summary>
	/// Adds LoginSubmitTemplate, whose content TemplateBuilder builds in code (Login.Mobile.SubmitTemplate.xaml.cs).
	/// </summary>
	private void AddLoginSubmitTemplate() => this["LoginSubmitTemplate"] = new ControlTemplate(() => new TemplateBuilder(this).CreateLoginSubmitTree());

	private sealed partial class TemplateBuilder
	{
		private readonly ResourceDictionary __root;

		internal TemplateBuilder(ResourceDictionary root) => __root = root;
	}
}
