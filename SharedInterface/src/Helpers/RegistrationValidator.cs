using ApplicationLogic.Models;
using SharedInterface.Enums;
using SharedInterface.Models;

namespace SharedInterface.Helpers;

/// <summary>
/// The local checks of the registration form, run before anything is sent.
/// </summary>
public static class RegistrationValidator
{
    public const int MinPasswordLength = 8;

    public static RegistrationErrors Validate(string password, string passwordRepeat, AccountConsents consents)
    {
        var consentErrors = ValidateConsents(consents);
        return consentErrors with
        {
            Password = password.Length == 0 ? LoginValidationError.PasswordRequired
                : password.Length < MinPasswordLength ? LoginValidationError.PasswordTooShort
                : null,
            PasswordRepeat = passwordRepeat.Length == 0 ? LoginValidationError.PasswordRepeatRequired
                : passwordRepeat != password ? LoginValidationError.PasswordsDiffer
                : null
        };
    }

    /// <summary>
    /// The terms and the data-sharing consent are required; the other consents are optional.
    /// </summary>
    public static RegistrationErrors ValidateConsents(AccountConsents consents) => new(
        Terms: consents.TermsAgreement ? null : LoginValidationError.TermsRequired,
        DataSharing: consents.DataSharingAgreement ? null : LoginValidationError.DataSharingRequired);
}
