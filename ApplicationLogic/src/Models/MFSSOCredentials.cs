/*
 * Sealed record that groups access, session, tab, CSRF and antiforgery-cookie values into one
 * credential set.
 */
namespace ApplicationLogic.Models
{
    public sealed record MFSSOCredentials(
        string AccessToken,
        string SessionId,
        string TabId,
        string CsrfToken,
        string AntiforgeryCookieName,
        string AntiforgeryCookieValue);
}
