/*
 * Splits login work into synchronous checks of email, password, registration and consents, and
 * asynchronous steps that each return their own result type. Every async member takes an optional
 * CancellationToken, which defaults to none.
 */
using ApplicationLogic.Models;
using SharedInterface.Enums;
using SharedInterface.Models;

namespace SharedInterface.Abstraction;

/// <summary>
/// The steps of signing in and registering, as the login screens call them.
/// </summary>
public interface ILoginService
{
    IReadOnlyList<SavedAccountItem> GetSavedAccounts();
    LoginValidationError? ValidateEmail(string input);
    LoginValidationError? ValidatePassword(string password);
    RegistrationErrors ValidateRegistration(string password, string passwordRepeat, AccountConsents consents);
    RegistrationErrors ValidateConsents(AccountConsents consents);
    Task<EmailStepResult> CheckEmailAsync(string input, bool ignoreSuggestion, CancellationToken cancellationToken = default);
    Task<PasswordStepResult> LoginAsync(string email, string password, bool rememberPassword, CancellationToken cancellationToken = default);
    /// <summary>
    /// ConfirmCodeAsync and ResendCodeAsync take no email, so the account they act on is not
    /// supplied by the caller.
    /// </summary>
    Task<CodeStepResult> ConfirmCodeAsync(string code, CancellationToken cancellationToken = default);
    Task<ResendResult> ResendCodeAsync(CancellationToken cancellationToken = default);
    Task<ResendResult> SendActivationCodeAsync(string email, CancellationToken cancellationToken = default);
    Task<CodeStepResult> ActivateAsync(string email, string code, CancellationToken cancellationToken = default);
    Task<AccountStepResult> RegisterAsync(string email, string password, string passwordRepeat, AccountConsents consents, bool rememberPassword, CancellationToken cancellationToken = default);
    /// <summary>
    /// Google sign-in and registration take an idToken instead of an email and password.
    /// </summary>
    Task<GoogleStepResult> LoginWithGoogleAsync(string idToken, CancellationToken cancellationToken = default);
    Task<AccountStepResult> RegisterWithGoogleAsync(string idToken, AccountConsents consents, CancellationToken cancellationToken = default);
}
