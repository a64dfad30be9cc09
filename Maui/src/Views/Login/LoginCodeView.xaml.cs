namespace Maui.Views.Login;

/// <summary>
/// Content view for confirmation code entry.
/// </summary>
public partial class LoginCodeView : VerticalStackLayout
{
	public LoginCodeView()
	{
		// Bindings compile against LoginCodeViewModel, so BindingContext must be one.
		InitializeComponent();
	}
}
