namespace SharedInterface.Enums;

/// <summary>
/// How the login dialog ended successfully.
/// </summary>
public enum LoginCompletion
{
    LoggedIn,
    LoggedInWithCode,
    LoggedInWithGoogle,
    Activated,
    Registered,
    RegisteredWithGoogle
}
