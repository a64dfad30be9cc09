/*
 * Code-behind for a XAML resource dictionary, which loads its markup-declared resources on
 * construction.
 */
namespace Maui.Resources.Styles;

public partial class VariablesMobile : ResourceDictionary
{
    public VariablesMobile()
    {
        // Without this call, the dictionary holds none of the resources its XAML declares.
        InitializeComponent();
    }
}
