/*
 * Declares the account calls of the auth client: email check, Google and password login,
 * registration, activation by link or code, MFA code requests and logout. Failures come back as an
 * ApiMessage, either inside a Result or as the whole return value. Login and registration return
 * their own response types.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using Custom;
using CSharpFunctionalExtensions;
using Infrastructure.Models;

namespace Infrastructure.Abstraction;

public interface IAuthClientAdapter
{
    Task<Result<AccountStatus, ApiMessage>> CheckEmailAsync(string email, CancellationToken cancellationToken);
    Task<GoogleLoginResponse> LoginGoogleAsync(string idToken, AccountConsents consents, CancellationToken cancellationToken);
    /// <summary>
    /// The MFA token is nullable, so a login can be sent without one.
    /// </summary>
    Task<PitProLoginResponse> LoginAsync(string login, string password, bool savePassword, string? mfaToken, CancellationToken cancellationToken);
    Task<PitProRegisterResponse> RegisterAsync(string email, string password, string passRepeat, bool termsAgreement, bool dataSharingAgreement, bool emailAgreement, bool profilingAgreement, bool phoneAgreement, bool savePassword, CancellationToken cancellationToken);
    Task<ApiMessage> RequestMfaCodeAsync(string login, string password, CancellationToken cancellationToken);
    Task<ApiMessage> RequestActivationLinkAsync(string email, CancellationToken cancellationToken);
    Task<ApiMessage> RequestActivationCodeAsync(string email, CancellationToken cancellationToken);
    Task<PitProLoginResponse> ActivateWithCodeAsync(string email, string code, CancellationToken cancellationToken);
    void Logout();
    bool IsUserActive();
    string GetMigrationToken(MigrationTokenAction migrationTokenAction);
    string GetFormMigrationToken(string formToken);
}
