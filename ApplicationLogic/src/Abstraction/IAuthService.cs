/*
 * Declares the account contract: email lookup, login by password, Google token or activation code,
 * MFA confirmation, registration, logout, saved accounts and migration tokens. Each asynchronous
 * member takes a cancellation token. Several wrap their outcome in a CSharpFunctionalExtensions
 * Result, which carries either a value or an error payload.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using CSharpFunctionalExtensions;

namespace ApplicationLogic.Abstraction;

public interface IAuthService
{
    /// <summary>
    /// On success the result carries an AccountStatus, and on failure an ApiMessage.
    /// </summary>
    Task<Result<AccountStatus, ApiMessage>> CheckEmailAsync(string email, CancellationToken cancellationToken);
    Task<GoogleLoginResponse> LoginGoogleAsync(string idToken, AccountConsents? consents, CancellationToken cancellationToken);
    Task<ApiMessage> RequestActivationCodeAsync(string email, CancellationToken cancellationToken);
    /// <summary>
    /// On success the value is a bool, and on failure the error side is a full LoginResponse rather
    /// than a message. LoginAsync and MFAConfirmAsync share this shape.
    /// </summary>
    Task<Result<bool, LoginResponse>> ActivateWithCodeAsync(string email, string code, CancellationToken cancellationToken);
    Task<Result<bool, LoginResponse>> LoginAsync(string login, string password, bool savePassword, CancellationToken cancellationToken);
    Task<Result<bool, LoginResponse>> MFAConfirmAsync(string token, CancellationToken cancellationToken);
    Task<ApiMessage> ResendMfaCodeAsync(CancellationToken cancellationToken);
    Task<ApiMessage> ResendActivationAsync(CancellationToken cancellationToken);
    /// <summary>
    /// The password is passed twice, as password and passRepeat, along with one flag for each
    /// agreement and one for savePassword.
    /// </summary>
    Task<Result<bool, RegisterResponse>> RegisterAsync(string email, string password, string passRepeat, bool termsAgreement, bool dataSharingAgreement, bool emailAgreement, bool profilingAgreement, bool phoneAgreement, bool savePassword, CancellationToken cancellationToken);
    bool IsUserActive();
    bool HasCredentials { get; }
    void Logout();
    string? GetUserEmail();
    IReadOnlyList<SavedAccountItem> GetSavedAccounts();
    void ImportLegacyPasswords();
    /// <summary>
    /// The return type is nullable, so callers must handle a null token for the given action.
    /// </summary>
    string? GetMigrationToken(MigrationTokenAction migrationTokenAction);
    string GetFormMigrationToken(string formToken);
}
