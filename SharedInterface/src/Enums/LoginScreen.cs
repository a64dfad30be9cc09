namespace SharedInterface.Enums;

/// <summary>
/// The screens of the login dialog.
/// </summary>
public enum LoginScreen
{
    Email,
    Password,
    Code,
    Activation,
    GoogleAccount,
    Register,
    GoogleRegister
}
