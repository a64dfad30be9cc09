/*
 * Results of a Google login: failed, logged in, or registration required, with Failed as the
 * default.
 */
namespace ApplicationLogic.Enums;

public enum GoogleLoginOutcome
{
    Failed,
    LoggedIn,
    RegistrationRequired
}
