/*
 * String constants made with nameof: the UserConsentStatus name and the values Unknown, Granted
 * and Denied.
 */
namespace ApplicationLogic.Consts;

public static class Consent
{
    public const string UserConsentStatus = nameof(UserConsentStatus);
    public const string Unknown = nameof(Unknown);
    public const string Granted = nameof(Granted);
    public const string Denied = nameof(Denied);
}
