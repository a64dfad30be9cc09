/*
 * Names the login failure cases; None is zero and so the default value.
 */
namespace ApplicationLogic.Enums
{
    public enum LoginFailure
    {
        None,
        WrongPassword,
        WrongVerificationCode,
        Other
    }
}
