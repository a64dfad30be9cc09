/*
 * Code-behind for a vertical stack layout whose children come from its paired XAML markup, built
 * when constructed.
 */
namespace Maui.Views.Login;

public partial class LoginActivationView : global::Microsoft.Maui.Controls.VerticalStackLayout
{
    public  LoginActivationView()
    {
        InitializeComponent();
    }
}
