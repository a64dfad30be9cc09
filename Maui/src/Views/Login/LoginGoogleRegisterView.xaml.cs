/*
 * Vertical stack layout whose constructor builds its child views from the paired XAML markup.
 */
using Microsoft.Maui.Controls;

namespace Maui.Views.Login;

public partial class LoginGoogleRegisterView : VerticalStackLayout
{
  public LoginGoogleRegisterView()
  {
    InitializeComponent();
  }
}
