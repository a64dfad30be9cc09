using System.Runtime.CompilerServices;

namespace Maui.Views.Login;

/// <summary>
/// The step of the login flow where the user types their email.
/// </summary>
public partial class LoginEmailView : VerticalStackLayout
{
    public LoginEmailView()
    {
        // Loads the XAML tree; bindings resolve against a LoginEmailViewModel context.
        InitializeComponent();
    }
}
