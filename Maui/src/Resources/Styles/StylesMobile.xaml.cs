/*
 * Resource dictionary that fills its entries from paired XAML when constructed.
 */
namespace Maui.Resources.Styles;

public partial class StylesMobile : ResourceDictionary
{
	public StylesMobile()
	{
		InitializeComponent();
	}
}
