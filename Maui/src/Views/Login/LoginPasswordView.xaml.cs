/*
 * Vertical login layout that hands focus requests to its password field.
 */
using Maui.ViewModels.Login;

namespace Maui.Views.Login;

public partial class LoginPasswordView : VerticalStackLayout
{
    public LoginPasswordView() => InitializeComponent();

    /// <summary>
    /// PasswordField comes from the XAML loaded by InitializeComponent in the constructor.
    /// </summary>
    public void FocusFirstInput() => PasswordField.FocusInput();
}
