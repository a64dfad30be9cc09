/*
 * Signs users in through the auth client adapter and keeps the state a multi-step sign-in needs
 * between calls. When LoginAsync gets an MFA request back, it stores the login, password and save
 * flag. MFAConfirmAsync and ResendMfaCodeAsync then reuse those values, so LoginAsync must run
 * first on the same instance. An ActivationRequired reply stores the login as an e-mail that
 * ResendActivationAsync can fall back to. Each successful sign-in path (password, MFA, activation
 * code, Google) clears this state, and so does Logout. The remaining members pass straight through
 * to the adapter, the auth context or the credential store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using CSharpFunctionalExtensions;
using Infrastructure.Abstraction;
using Infrastructure.Models;
using Microsoft.Extensions.Logging;

namespace Infrastructure.Services;

internal class PitProAuthService : IAuthService
{
    private readonly IAuthClientAdapter authClientAdapter;
    private readonly IPitProAuthContext pitProAuthContext;
    private readonly ICredentialStore credentialStore;
    private readonly IApiMessageMapper apiMessageMapper;
    private readonly ILogger<PitProAuthService> logger;

    /// <summary>
    /// These fields live only in this instance and are set only by LoginAsync; while they are null,
    /// the MFA methods refuse to call the server.
    /// </summary>
    private string login;
    private string password;
    private bool savePassword;
    /// <summary>
    /// Set when a login reply reports ActivationRequired, and used by ResendActivationAsync only
    /// when the auth context holds no credential.
    /// </summary>
    private string pendingActivationEmail;
    
    public PitProAuthService(
        IAuthClientAdapter authClientAdapter,
        IPitProAuthContext pitProAuthContext,
        ICredentialStore credentialStore,
        IApiMessageMapper apiMessageMapper,
        ILogger<PitProAuthService> logger)
    {
        this.authClientAdapter = authClientAdapter;
        this.pitProAuthContext = pitProAuthContext;
        this.credentialStore = credentialStore;
        this.apiMessageMapper = apiMessageMapper;
        this.logger = logger;
    }
    
    public Task<Result<AccountStatus, ApiMessage>> CheckEmailAsync(string email, CancellationToken cancellationToken)
    {
        return authClientAdapter.CheckEmailAsync(email, cancellationToken);
    }
    
    public async Task<GoogleLoginResponse> LoginGoogleAsync(string idToken, AccountConsents consents, CancellationToken cancellationToken)
    {
        GoogleLoginResponse response = await authClientAdapter.LoginGoogleAsync(idToken, consents, cancellationToken);
        
        // Only the LoggedIn outcome discards pending state; any other outcome leaves an earlier
        // MFA or activation state in place.
        if (response.Outcome == GoogleLoginOutcome.LoggedIn)
        {
            ClearPendingLogin();
        }

        return response;
    }

    public Task<ApiMessage> RequestActivationCodeAsync(string email, CancellationToken cancellationToken)
    {
        return authClientAdapter.RequestActivationCodeAsync(email, cancellationToken);
    }

    public async Task<Result<bool, LoginResponse>> ActivateWithCodeAsync(string email, string code, CancellationToken cancellationToken)
    {
        var response = await authClientAdapter.ActivateWithCodeAsync(email, code, cancellationToken);
        
        // The failure carries the adapter's Error and Failure, with MFARequired forced to false so
        // callers do not start the MFA step.
        if (!response.LoggedIn)
        {
            return Result.Failure<bool, LoginResponse>(new LoginResponse
            {
                MFARequired = false,
                Error = response.Error,
                Failure = response.Failure
            });
        }
        
        ClearPendingLogin();
        return Result.Success<bool, LoginResponse>(true);
    }
    
    public async Task<Result<bool, LoginResponse>> LoginAsync(string login, string password,
        bool savePassword, CancellationToken cancellationToken)
    {
        // The first attempt passes a null MFA token; MFAConfirmAsync repeats this same call with
        // the token the user entered.
        var response = await authClientAdapter.LoginAsync(login, password, savePassword, null, cancellationToken);
        // This is checked before activation or success, so an MFA reply stores the credentials and
        // returns early; that failure carries only MFARequired and Error, not Failure.
        if (response.MFARequired)
        {
            this.login = login;
            this.password = password;
            this.savePassword = savePassword;

            return Result.Failure<bool, LoginResponse>(new LoginResponse
            {
                MFARequired = response.MFARequired,
                Error = response.Error
            });
        }

        // This is recorded even though the next check then returns a failure, so the e-mail stays
        // available for ResendActivationAsync after the failed login.
        if (response.ActivationRequired)
        {
            pendingActivationEmail = login;
        }
        
        if (!response.LoggedIn)
        {
            return Result.Failure<bool, LoginResponse>(new LoginResponse
            {
                MFARequired = false,
                Error = response.Error,
                Failure = response.Failure
            });
        }
        
        ClearPendingLogin();

        return Result.Success<bool, LoginResponse>(true);
    }

    public Task<ApiMessage> ResendMfaCodeAsync(CancellationToken cancellationToken)
    {
        // Without stored credentials, no request is sent; the mapper's result for a null input is
        // returned instead.
        if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty(password))
        {
            logger.LogWarning("ResendMfaCodeAsync called without prior LoginAsync");
            return Task.FromResult(apiMessageMapper.Map(null));
        }

        return authClientAdapter.RequestMfaCodeAsync(login, password, cancellationToken);
    }

    public Task<ApiMessage> ResendActivationAsync(CancellationToken cancellationToken)
    {
        // The context's credential e-mail wins. For example, with no credential and an earlier
        // login "a@b" that hit ActivationRequired, the link goes to "a@b".
        string email = pitProAuthContext.Credential?.Email ?? pendingActivationEmail;

        if (string.IsNullOrEmpty(email))
        {
            logger.LogWarning("ResendActivationAsync called without known e-mail");
            return Task.FromResult(apiMessageMapper.Map(null));
        }

        return authClientAdapter.RequestActivationLinkAsync(email, cancellationToken);
    }
    
    public async Task<Result<bool, LoginResponse>> MFAConfirmAsync(string token, CancellationToken cancellationToken)
    {
        if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty(password))
        {
            logger.LogWarning("MFAConfirmAsync called without prior LoginAsync - service state lost (circuit restarted?)");
            return Result.Failure<bool, LoginResponse>(new LoginResponse
            {
                Error = apiMessageMapper.Map(null)
            });
        }

        var response = await authClientAdapter.LoginAsync(login, password, savePassword, token, cancellationToken);

        // A repeated MFA request, or any other failure, keeps the stored credentials, so the user
        // can retry the code or request a new one.
        if (response.MFARequired)
        {
            return Result.Failure<bool, LoginResponse>(new LoginResponse
            {
                MFARequired = response.MFARequired,
                Error = response.Error
            });
        }

        if (!response.LoggedIn)
        {
            return Result.Failure<bool, LoginResponse>(new LoginResponse
            {
                MFARequired = false,
                Error = response.Error,
                Failure = response.Failure
            });
        }
        
        ClearPendingLogin();
        
        return Result.Success<bool, LoginResponse>(true);
    }
    
    /// <summary>
    /// This also drops the pending activation e-mail, so ResendActivationAsync then depends on the
    /// context's credential alone.
    /// </summary>
    private void ClearPendingLogin()
    {
        login = null;
        password = null;
        savePassword = false;
        pendingActivationEmail = null;
    }

    public async Task<Result<bool, RegisterResponse>> RegisterAsync(string email, string password, string passRepeat,
        bool termsAgreement, bool dataSharingAgreement, bool emailAgreement, bool profilingAgreement, bool phoneAgreement, bool savePassword, CancellationToken cancellationToken)
    {
        var response = await authClientAdapter.RegisterAsync(email, password, passRepeat, termsAgreement,
            dataSharingAgreement, emailAgreement, profilingAgreement, phoneAgreement, savePassword, cancellationToken);

        // Only Error is carried over. Registering does not touch the pending login state.
        if (!response.Registered)
        {
            return Result.Failure<bool, RegisterResponse>(new RegisterResponse
            {
                Error = response.Error
            });
        }
        
        return Result.Success<bool, RegisterResponse>(true);
    }

    public string GetMigrationToken(MigrationTokenAction migrationTokenAction)
    {
        return authClientAdapter.GetMigrationToken(migrationTokenAction);
    }

    public string GetFormMigrationToken(string formToken)
    {
        return authClientAdapter.GetFormMigrationToken(formToken);
    }

    public bool IsUserActive()
    {
        return authClientAdapter.IsUserActive();
    }

    /// <summary>
    /// This reflects the auth context only, not the pending MFA fields.
    /// </summary>
    public bool HasCredentials => pitProAuthContext.Credential != null;

    public void Logout()
    {
        logger.LogInformation("Logout for {Email}", pitProAuthContext.Credential?.Email);
        ClearPendingLogin();
        authClientAdapter.Logout();
    }

    public string GetUserEmail()
    {
        return pitProAuthContext.Credential?.Email;
    }

    public IReadOnlyList<SavedAccountItem> GetSavedAccounts()
    {
        // The store is loaded again on every call, and each credential becomes a new item with its
        // e-mail and password.
        return credentialStore.Load()
            .Select(c => new SavedAccountItem(c.Email, c.Password))
            .ToList();
    }

    public void ImportLegacyPasswords()
    {
        // Fire-and-forget - logging done inside ImportLegacySafeAsync
        _ = ImportLegacySafeAsync();
    }

    /// <summary>
    /// Every exception is caught and logged here, so the discarded task never faults;
    /// ImportLegacyPasswords returns before the import has finished.
    /// </summary>
    private async Task ImportLegacySafeAsync()
    {
        try
        {
            await credentialStore.ImportLegacyAsync();
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "ImportLegacyAsync failed");
        }
    }
}
