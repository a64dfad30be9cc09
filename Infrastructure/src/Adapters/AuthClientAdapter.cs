/*
 * Handles account operations against the shared WSClient.Instance: e-mail lookup, password and
 * Google sign-in, registration, activation by code, e-mail requests, logout and migration tokens.
 * Blocking SDK calls run through Task.Run, and their results are turned into application
 * responses. When sign-in, registration or activation succeeds, the credential goes into the auth
 * context and the wizard persistence is marked as logged in. Password-based flows also save the
 * login to the credential store. SDK exceptions become an error code through ErrorCode and then an
 * ApiMessage through the mapper. Any other exception is logged and mapped from a null code.
 */
using CSharpFunctionalExtensions;
using VELDANIA.WebService;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using Common.Credentials;
using Common.Exceptions;
using Common.WebService;
using Common.WebService.Exceptions;
using Infrastructure.Abstraction;
using Infrastructure.Helpers;
using Infrastructure.Mappers;
using Infrastructure.Models;
using Microsoft.Extensions.Logging;


namespace Infrastructure.Adapters;

/// <summary>
/// Infrastructure adapter that implements the <see cref="IAuthClientAdapter"/> application-layer
/// port for the Gov SDK. Wraps SDK error types in application models so the UI layer never sees SDK exceptions.
/// </summary>
internal class AuthClientAdapter : IAuthClientAdapter
{
    /// <summary>
    /// Holds the current credential. Successful sign-ins set it; failures and Logout clear it;
    /// IsUserActive and both migration-token methods read it.
    /// </summary>
    private readonly IPitProAuthContext pitProAuthContext;
    private readonly ICredentialStore credentialStore;
    /// <summary>
    /// Its logged flag is set to true after each successful sign-in or registration, and to false
    /// by Logout.
    /// </summary>
    private readonly IWizardPersistenceService wizardPersistenceService;
    /// <summary>
    /// TokenFor is passed into every Credential built here and into each SDK call that takes it.
    /// </summary>
    private readonly PlatformAuthOptions options;
    private readonly IApiMessageMapper apiMessageMapper;
    private readonly ILogger<AuthClientAdapter> logger;

    public AuthClientAdapter(IPitProAuthContext pitProAuthContext, ICredentialStore credentialStore, IWizardPersistenceService wizardPersistenceService, PlatformAuthOptions options, IApiMessageMapper apiMessageMapper, ILogger<AuthClientAdapter> logger)
    {
        this.pitProAuthContext = pitProAuthContext;
        this.credentialStore = credentialStore;
        this.wizardPersistenceService = wizardPersistenceService;
        this.options = options;
        this.apiMessageMapper = apiMessageMapper;
        this.logger = logger;
    }

    /// <inheritdoc />
    public async Task<Result<AccountStatus, ApiMessage>> CheckEmailAsync(string email, CancellationToken cancellationToken)
    {
        try
        {
            // Task.Run moves the blocking SDK call off the caller's thread. The token only stops
            // the work if it is cancelled before the work starts. A resulting cancellation
            // exception reaches the generic catch, where it is logged and mapped from a null code.
            Common.WebService.Model.Account.AccountStatusEnum sdkStatus = await Task.Run(() => WSClient.Instance.CheckEmail(email), cancellationToken);

            // Any SDK status not listed in the switch falls through to Active.
            AccountStatus appStatus = sdkStatus switch
            {
                Common.WebService.Model.Account.AccountStatusEnum.NotFound => AccountStatus.NotFound,
                Common.WebService.Model.Account.AccountStatusEnum.Google => AccountStatus.Google,
                Common.WebService.Model.Account.AccountStatusEnum.Active => AccountStatus.Active,
                Common.WebService.Model.Account.AccountStatusEnum.Inactive => AccountStatus.Inactive,
                _ => AccountStatus.Active,
            };

            return appStatus;
        }
        catch (Exception ex) when (ex is WebServiceValidationException or WebServiceException)
        {
            // SDK failures are not logged at error level here; ErrorCode logs a warning only for
            // technical failures.
            return apiMessageMapper.Map(ErrorCode(ex));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unhandled exception during CheckEmail for {Email}", email);
            // A null code is the same value ErrorCode yields when no code is available, so
            // unexpected errors share the mapper's null-code message.
            return apiMessageMapper.Map(null);
        }
    }

    /// <inheritdoc />
    public async Task<GoogleLoginResponse> LoginGoogleAsync(string idToken, AccountConsents? consents, CancellationToken cancellationToken)
    {
        try
        {
            // Consents are sent only when the caller supplied them. The first CredentialCreate
            // argument, which RegisterAsync fills with the repeated password, is null for Google.
            CredentialCreate? consentProvider = consents is null
                ? null
                : new CredentialCreate(null, consents.TermsAgreement, consents.DataSharingAgreement, consents.EmailAgreement, consents.ProfilingAgreement, consents.PhoneAgreement);

            Common.WebService.Model.Account.LoginUserResult loginResult = await Task.Run(() => WSClient.Instance.LoginGoogle(idToken, false, options.TokenFor, consentProvider), cancellationToken);

            // The SDK's e-mail is returned as-is, and the auth context is left untouched.
            if (loginResult.RegistrationRequired)
            {
                return new GoogleLoginResponse(GoogleLoginOutcome.RegistrationRequired, loginResult.Email, null);
            }

            string? token = loginResult.Token;
            // The token must be non-empty and JwtReader must read a subject from it. The subject
            // becomes the user name of the stored credential. Otherwise the result is Failed with
            // the mapped result code, and the context is not cleared on this path.
            if (string.IsNullOrEmpty(token) || JwtReader.ReadSubject(token) is not string subject)
            {
                logger.LogWarning("Google login returned no usable token, Code={Code}", loginResult.Code);
                return new GoogleLoginResponse(GoogleLoginOutcome.Failed, null, apiMessageMapper.Map(loginResult.Code));
            }

            // The credential has no password and carries the token. Google sign-ins are not
            // written to the credential store.
            pitProAuthContext.SetCredential(new Common.Credentials.Credential(subject, null, options.TokenFor) { Token = token });
            wizardPersistenceService.SetLoggedModel(isLogged: true);
            return new GoogleLoginResponse(GoogleLoginOutcome.LoggedIn, subject, null);
        }
        catch (Exception ex) when (ex is WebServiceValidationException or WebServiceException)
        {
            // Clearing ensures a failed attempt leaves no credential in the auth context.
            pitProAuthContext.Clear();
            return new GoogleLoginResponse(GoogleLoginOutcome.Failed, null, apiMessageMapper.Map(ErrorCode(ex)));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unhandled exception during Google login");
            pitProAuthContext.Clear();
            return new GoogleLoginResponse(GoogleLoginOutcome.Failed, null, apiMessageMapper.Map(null));
        }
    }

    /// <summary>
    /// Extracts the first available error code from an SDK exception. For validation exceptions,
    /// only the first validation error counts. For other SDK exceptions, the first validation error
    /// code takes precedence over ErrorMessage.Code, and technical failures are also logged as
    /// warnings. Anything else yields null.
    /// </summary>
    private string? ErrorCode(Exception ex)
    {
        switch (ex)
        {
            case WebServiceValidationException validationError:
                return validationError.ValidationErrors?.FirstOrDefault()?.Code;
            case WebServiceException sdkError:
                if (sdkError.IsTechnicalFailure())
                {
                    logger.LogWarning(ex, "API call failed");
                }
                // Example: an empty validation list with ErrorMessage.Code "X" gives "X"; if both
                // are missing, the result is null.
                return sdkError.ValidationErrors?.FirstOrDefault()?.Code ?? sdkError.ErrorMessage?.Code;
            default:
                return null;
        }
    }

    /// <inheritdoc />
    public async Task<PitProLoginResponse> LoginAsync(string login, string password, bool savePassword, string? mfaToken, CancellationToken cancellationToken)
    {
        try
        {
            var credentials = new Credential(login, password, options.TokenFor);
            // The same credentials instance is later stored in the auth context and its login is
            // saved to the credential store.
            Common.WebService.Model.Account.LoginUserResult userLoginResult = await Task.Run(() => WSClient.Instance.Login(credentials, mfaToken, options.TokenFor), cancellationToken);

            // An MFA code must be supplied before the token can be issued.
            if (userLoginResult.MfaRequired)
            {
                // Any credential already in the context is dropped while the MFA code is still
                // outstanding.
                pitProAuthContext.Clear();
                // The caller is told to supply an MFA code, which LoginAsync accepts again as
                // mfaToken. Error carries the mapped result code.
                return new PitProLoginResponse { MFARequired = true, Error = apiMessageMapper.Map(userLoginResult.Code) };
            }

            // An empty token without an MFA request means rejection. ActivationRequired is passed
            // through, and Failure classifies the result code for the caller.
            if (string.IsNullOrEmpty(userLoginResult.Token))
            {
                logger.LogWarning("Login rejected for {Login}: empty token, ActivationRequired={ActivationRequired}, Code={Code}", login, userLoginResult.ActivationRequired, userLoginResult.Code);
                pitProAuthContext.Clear();
                return new PitProLoginResponse { LoggedIn = false, ActivationRequired = userLoginResult.ActivationRequired, Error = apiMessageMapper.Map(userLoginResult.Code), Failure = apiMessageMapper.LoginFailureFor(userLoginResult.Code) };
            }

            // The order of steps is: auth context, then the logged flag, then the credential
            // store.
            pitProAuthContext.SetCredential(credentials);
            wizardPersistenceService.SetLoggedModel(isLogged: true);
            // The login is always saved; the password is saved only when savePassword is true, and
            // otherwise an empty string is stored.
            credentialStore.Save(login, savePassword ? password : string.Empty);
            return new PitProLoginResponse { LoggedIn = true };
        }
        catch (Exception ex) when (ex is WebServiceValidationException or WebServiceException)
        {
            // The same code feeds both the displayed message and the login-failure classification.
            var code = ErrorCode(ex);
            pitProAuthContext.Clear();
            return new PitProLoginResponse { Error = apiMessageMapper.Map(code), Failure = apiMessageMapper.LoginFailureFor(code) };
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unhandled exception during login for {Login}", login);
            pitProAuthContext.Clear();
            return new PitProLoginResponse { Error = apiMessageMapper.Map(null) };
        }
    }

    /// <inheritdoc />
    public async Task<PitProRegisterResponse> RegisterAsync(string email, string password, string passRepeat, bool termsAgreement, bool dataSharingAgreement, bool emailAgreement, bool profilingAgreement, bool phoneAgreement, bool savePassword, CancellationToken cancellationToken)
    {
        try
        {
            var userCred = new Credential(email, password, options.TokenFor);
            var credCreate = new CredentialCreate(passRepeat, termsAgreement, dataSharingAgreement, emailAgreement, profilingAgreement, phoneAgreement);

            await Task.Run(() =>
            {
                // CreateAccount's outcome is signalled only by the absence of an exception.
                WSClient.Instance.CreateAccount(userCred, credCreate, options.TokenFor);
            }, cancellationToken);

            // After registration the entered credential is treated as signed in, with no token
            // check.
            pitProAuthContext.SetCredential(userCred);
            wizardPersistenceService.SetLoggedModel(isLogged: true);
            credentialStore.Save(email, savePassword ? password : string.Empty);
            return new PitProRegisterResponse { Registered = true };
        }
        catch (Exception ex) when (ex is WebServiceValidationException or WebServiceException)
        {
            pitProAuthContext.Clear();
            return new PitProRegisterResponse { Error = apiMessageMapper.Map(ErrorCode(ex)) };
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unhandled exception during registration for {Email}", email);
            pitProAuthContext.Clear();
            return new PitProRegisterResponse { Error = apiMessageMapper.Map(null) };
        }
    }

    /// <inheritdoc />
    public async Task<ApiMessage> RequestMfaCodeAsync(string login, string password, CancellationToken cancellationToken)
    {
        try
        {
            await Task.Run(() => WSClient.Instance.RequestMfaCodeEmail(new Credential(login, password, options.TokenFor)), cancellationToken);
            // The success code is mapped like any error code, then its severity is raised to
            // Success.
            return EmailSentMessage("ACCOUNT_VERIFICATION_CODE_SENT");
        }
        catch (Exception ex)
        {
            return EmailRequestFailedMessage(ex, login);
        }
    }

    /// <inheritdoc />
    public async Task<ApiMessage> RequestActivationLinkAsync(string email, CancellationToken cancellationToken)
    {
        try
        {
            await Task.Run(() => WSClient.Instance.RequestActivationEmail(null, email), cancellationToken);
            return EmailSentMessage("ACCOUNT_ACTIVATION_LINK_SENT");
        }
        catch (Exception ex)
        {
            return EmailRequestFailedMessage(ex, email);
        }
    }

    /// <inheritdoc />
    public async Task<ApiMessage> RequestActivationCodeAsync(string email, CancellationToken cancellationToken)
    {
        try
        {
            await Task.Run(() => WSClient.Instance.RequestActivationCode(email), cancellationToken);
            return EmailSentMessage("ACCOUNT_ACTIVATION_CODE_SENT");
        }
        catch (Exception ex)
        {
            return EmailRequestFailedMessage(ex, email);
        }
    }

    /// <inheritdoc />
    public async Task<PitProLoginResponse> ActivateWithCodeAsync(string email, string code, CancellationToken cancellationToken)
    {
        try
        {
            var credentials = new Credential(email, null, options.TokenFor);
            Common.WebService.Model.Account.LoginUserResult sdkResponse = await Task.Run(() => WSClient.Instance.ActivateWithCode(credentials, code, options.TokenFor), cancellationToken);
            // Success is decided by the Token on the credentials object after the call;
            // sdkResponse supplies only the result code.
            if (string.IsNullOrEmpty(credentials.Token))
            {
                logger.LogWarning("Activation with code returned no token, Code={Code}", sdkResponse.Code);
                pitProAuthContext.Clear();
                return new PitProLoginResponse { Error = apiMessageMapper.Map(sdkResponse.Code), Failure = apiMessageMapper.LoginFailureFor(sdkResponse.Code) };
            }

            pitProAuthContext.SetCredential(credentials);
            wizardPersistenceService.SetLoggedModel(isLogged: true);
            // Activation carries no password, so only the e-mail is saved, with an empty password.
            credentialStore.Save(email, string.Empty);
            return new PitProLoginResponse { LoggedIn = true };
        }
        catch (Exception ex) when (ex is WebServiceValidationException or WebServiceException)
        {
            var errorCode = ErrorCode(ex);
            pitProAuthContext.Clear();
            return new PitProLoginResponse { Error = apiMessageMapper.Map(errorCode), Failure = apiMessageMapper.LoginFailureFor(errorCode) };
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unhandled exception during activation with code for {Email}", email);
            pitProAuthContext.Clear();
            return new PitProLoginResponse { Error = apiMessageMapper.Map(null) };
        }
    }

    /// <summary>
    /// The with-expression copies the mapped message and changes only Severity, so success codes
    /// use the same text lookup as errors.
    /// </summary>
    private ApiMessage EmailSentMessage(string successCode) =>
        apiMessageMapper.Map(successCode) with { Severity = ApiMessageSeverity.Success };

    private ApiMessage EmailRequestFailedMessage(Exception ex, string login)
    {
        // SDK exceptions are not logged here beyond ErrorCode's technical-failure warning. Any
        // other exception, including cancellation, is logged and, because ErrorCode returns null
        // for it, mapped from a null code.
        if (ex is not (WebServiceValidationException or WebServiceException))
        {
            logger.LogError(ex, "Unhandled exception while requesting e-mail for {Login}", login);
        }
        return apiMessageMapper.Map(ErrorCode(ex));
    }

    /// <inheritdoc />
    public void Logout()
    {
        // Logout is local only: no SDK call is made, and the credential store is left unchanged.
        pitProAuthContext.Clear();
        wizardPersistenceService.SetLoggedModel(isLogged: false);
    }

    /// <inheritdoc />
    public bool IsUserActive()
    {
        try
        {
            // The call is synchronous; any exception, from the SDK or otherwise, is reported as an
            // inactive user.
            return WSClient.Instance.IsUserActive(pitProAuthContext.Credential, options.TokenFor);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unhandled exception in IsUserActive");
            return false;
        }
    }

    /// <inheritdoc />
    public string GetMigrationToken(MigrationTokenAction migrationTokenAction)
    {
        // Without a credential, an empty token is returned and the SDK is not called.
        if (pitProAuthContext.Credential is null) return string.Empty;

        try
        {
            return WSClient.Instance.GetAccountMigrationToken(pitProAuthContext.Credential, AccountMapper.GetAction(migrationTokenAction));
        }
        catch (WebServiceValidationException)
        {
            // A validation failure returns an empty token without logging; callers must treat an
            // empty string as failure.
            return string.Empty;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unable to create migration token");
            return string.Empty;
        }
    }

    /// <inheritdoc />
    public string GetFormMigrationToken(string formToken)
    {
        try
        {
            // SDK exceptions are logged as warnings and all others as errors; both return an empty
            // string.
            return WSClient.Instance.GetFormMigrationToken(pitProAuthContext.Credential, formToken, Common.Protocol.FormAction.OpenForm);
        }
        catch (WebServiceException ex)
        {
            logger.LogWarning(ex, "Unable to create form migration token");
            return string.Empty;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unable to create form migration token");
            return string.Empty;
        }
    }
}
