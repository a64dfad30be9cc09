namespace Maui.Resources.Styles;

public partial class ControlsDesktop : ResourceDictionary
{
	/// <summary>
	/// InitializeComponent loads the control templates, the radio item templates and the converters
	/// declared in the paired XAML file.
	/// </summary>
	public ControlsDesktop()
	{
		InitializeComponent();
	}
}
