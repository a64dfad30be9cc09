namespace SharedInterface.Enums;

/// <summary>
/// Field errors of the login and registration forms; each has a text of the same name in
/// LoginDialogResources.
/// </summary>
public enum LoginValidationError
{
    EmailRequired,
    EmailInvalid,
    EmailMissingAt,
    EmailTooLong,
    PasswordRequired,
    PasswordTooShort,
    PasswordRepeatRequired,
    PasswordsDiffer,
    TermsRequired,
    DataSharingRequired
}
