/*
 * Vertical stack layout whose constructor only builds its XAML-declared content.
 */
using SharedInterface.Resources.Translations.Modals;

namespace Maui.Views.Login;

public partial class LoginConsentsView : VerticalStackLayout
{
    public LoginConsentsView()
    {
        InitializeComponent();
    }
}
