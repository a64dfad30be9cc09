/*
 * Resource dictionary whose entries are loaded from its paired XAML markup.
 */
namespace Maui.Resources.Styles;

public partial class StylesDesktop : ResourceDictionary
{
	public StylesDesktop()
	{
		InitializeComponent();
	}
}
