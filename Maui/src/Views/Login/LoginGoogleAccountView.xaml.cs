/*
 * Vertical stack layout whose content is declared in its paired XAML.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.Login;

public partial class LoginGoogleAccountView : VerticalStackLayout
{
    public LoginGoogleAccountView()
    {
        // Builds the XAML-declared child views.
        InitializeComponent();
    }
}
