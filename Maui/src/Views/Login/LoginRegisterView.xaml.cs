using Microsoft.Extensions.Logging;
using Maui.ViewModels.Login;

namespace Maui.Views.Login;

// *********************************************************
// *********************************************************
/// <summary>
/// Displays the register mode of the login flow.
/// </summary>
public partial class LoginRegisterView : VerticalStackLayout
{
	#region Constructors
	// *********************************************************
	// *********************************************************
	/// <summary>
	/// Initializes components.
	/// </summary>
	public LoginRegisterView()
	{
		// Must run before FocusFirstInput, which depends on the PasswordField reference this call
		// creates from the XAML.
		InitializeComponent();
	}
	#endregion


	#region Public functions
    // *********************************************************
    // *********************************************************
    /// <summary>
    /// Focuses the password field.
    /// </summary>
    public void FocusFirstInput()
	{
		// Only the first password field carries an x:Name, so focus always lands there; the e-mail
		// is shown read-only in the chip above.
		PasswordField.FocusInput();
	}
	#endregion
}
// *********************************************************
// *********************************************************
