/*
 * Code-behind for an Expander whose header and content are built from its XAML markup by
 * InitializeComponent.
 */
namespace Maui.Views.Login;
using CommunityToolkit.Maui.Views;
using SharedInterface.Resources.Translations.Modals;

public partial class LoginMailHelpView : Expander
{
    public LoginMailHelpView()
    {
        InitializeComponent();
    }
}
