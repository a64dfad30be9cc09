/*
 * Turns raw login-screen input into step results for a multi-step sign-in flow covering the email
 * check, password, MFA code, account activation, registration and Google sign-in. Each step that
 * validates locally returns the validation error without calling IAuthService when the input
 * fails, so only input that passes reaches the service. Service outcomes are mapped to a
 * completion value, a next LoginScreen, or an ApiMessage for the caller to show. Code-resend times
 * come from the injected TimeProvider plus LoginConsts.CodeResendDelay. CheckEmailAsync returns
 * the normalized email, which the caller carries into the later steps that take an email.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using ApplicationLogic.Settings;
using SharedInterface.Abstraction;
using SharedInterface.Consts;
using SharedInterface.Enums;
using SharedInterface.Helpers;
using SharedInterface.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SharedInterface.Services;

internal sealed class LoginService : ILoginService
{
    /// <summary>
    /// Compared against the trimmed, lowercased address, and only after the format check, so an
    /// address that is both malformed and too long reports EmailInvalid.
    /// </summary>
    private const int MaxAccountEmailLength = 74;
    /// <summary>
    /// Code steps treat any other length as a wrong code without a service call, so "12345" returns
    /// the wrong-code flag at once.
    /// </summary>
    private const int CodeLength = 6;

    private readonly IAuthService authService;
    private readonly TimeProvider timeProvider;

    /// <summary>
    /// Supplies ResetPasswordUrl, which WithResetPasswordEmail matches against failure messages
    /// from the login call.
    /// </summary>
    private readonly PitProSettings pitProSettings;

    public LoginService(IAuthService authService, TimeProvider timeProvider, PitProSettings pitProSettings)
    {
        this.authService = authService;
        this.timeProvider = timeProvider;
        this.pitProSettings = pitProSettings;
    }

    public IReadOnlyList<SavedAccountItem> GetSavedAccounts() => authService.GetSavedAccounts();

    /// <summary>
    /// Checks run in the order empty, format, length, and the first failure wins; null means the
    /// address is acceptable. Whitespace-only input normalizes to "" and reports EmailRequired.
    /// </summary>
    public LoginValidationError? ValidateEmail(string input)
    {
        var email = Normalize(input);

        if (email == "")
        {
            return LoginValidationError.EmailRequired;
        }

        if (!EmailSuggester.IsValid(email))
        {
            return LoginValidationError.EmailInvalid;
        }

        if (email.Length > MaxAccountEmailLength)
        {
            return LoginValidationError.EmailTooLong;
        }

        return null;
    }

    /// <summary>
    /// Only an empty string fails; the password is not trimmed, so a value of spaces passes here.
    /// </summary>
    public LoginValidationError? ValidatePassword(string password) => password.Length == 0
        ? LoginValidationError.PasswordRequired
        : null;

    public RegistrationErrors ValidateRegistration(string password, string passwordRepeat, AccountConsents consents)
        => RegistrationValidator.Validate(password, passwordRepeat, consents);

    public RegistrationErrors ValidateConsents(AccountConsents consents) => RegistrationValidator.ValidateConsents(consents);

    public async Task<EmailStepResult> CheckEmailAsync(string input, bool ignoreSuggestion, CancellationToken cancellationToken)
    {
        var email = Normalize(input);

        // No suggestion is looked up when the caller opts out or the email is empty, so empty
        // input falls through to ValidateEmail and reports EmailRequired.
        var suggestion = ignoreSuggestion || email.Length == 0 ? null : EmailSuggester.Suggest(email);

        // A missing-@ suggestion is reported before validation, which would otherwise only give
        // EmailInvalid, so the caller can offer the corrected address.
        if (suggestion is not null && suggestion.MissingAt)
        {
            return new EmailStepResult(LoginValidationError.EmailMissingAt, suggestion, null);
        }

        var emailError = ValidateEmail(email);
        if (emailError is not null)
        {
            return new EmailStepResult(emailError, null, null);
        }

        // A valid address that still has a suggestion stops before the service call; the caller
        // proceeds by calling again with ignoreSuggestion set to true.
        if (suggestion is not null)
        {
            return new EmailStepResult(null, suggestion, null);
        }

        var status = await authService.CheckEmailAsync(email, cancellationToken);

        // A service failure carries its message in the third slot with no next screen.
        if (status.IsFailure) 
        {
            var emailMsg = status.Error;
            return new EmailStepResult(null, null, emailMsg);
        }

        // Any status other than the three named ones, including unknown values, leads to
        // registration.
        LoginScreen nextScreen = status.Value switch
        {
            AccountStatus.Active => LoginScreen.Password,
            AccountStatus.Inactive => LoginScreen.Activation,
            AccountStatus.Google => LoginScreen.GoogleAccount,
            _ => LoginScreen.Register
        };

        return new EmailStepResult(null, null, null, email, nextScreen);
    }

    public async Task<PasswordStepResult> LoginAsync(string email, string password, bool rememberPassword, CancellationToken cancellationToken)
    {
        var passwordError = ValidatePassword(password);

        if (passwordError is not null)
        {
            return new PasswordStepResult(
                passwordError,
                false,
                null,
                Completion: null,
                NextScreen: null,
                CodeResendAvailableAt: null);
        }

        var result = await authService.LoginAsync(email, password, rememberPassword, cancellationToken);
        if (result.IsSuccess)
        {
            return new PasswordStepResult(
                null,
                false,
                null,
                Completion: LoginCompletion.LoggedIn,
                NextScreen: null,
                CodeResendAvailableAt: null);
        }

        // The resend time is now plus the delay: with a 30-second delay, a call at 10:00:00 UTC
        // allows a resend from 10:00:30.
        if (result.Error.MFARequired)
        {
            return new PasswordStepResult(
                null,
                false,
                null,
                Completion: null,
                NextScreen: LoginScreen.Code,
                CodeResendAvailableAt: timeProvider.GetUtcNow() + LoginConsts.CodeResendDelay);
        }

        // WrongPassword gives only the flag set to true and no error, so the caller shows its
        // resend prompt rather than a message.
        if (result.Error.Failure == LoginFailure.WrongPassword)
        {
            return new PasswordStepResult(null, true, null, null, null, null);
        }

        // Any remaining failure passes its message on, with a reset-password link rewritten to
        // include the entered email.
        var error = WithResetPasswordEmail(result.Error.Error, email);

        return new PasswordStepResult(
            null,
            false,
            error,
            Completion: null,
            NextScreen: null,
            CodeResendAvailableAt: null);
    }

    /// <summary>
    /// The wrong-code flag is set for a wrong length, a WrongVerificationCode failure, or a failure
    /// without a message; a failure with a message clears the flag and returns it instead. Success
    /// completes as LoggedInWithCode.
    /// </summary>
    public async Task<CodeStepResult> ConfirmCodeAsync(string code, CancellationToken cancellationToken)
    {
        if (code.Length != CodeLength)
        {
            return new CodeStepResult(true, null);
        }

        var result = await authService.MFAConfirmAsync(code, cancellationToken);
        if (result.IsSuccess)
        {
            return new CodeStepResult(false, null, LoginCompletion.LoggedInWithCode);
        }

        if (result.Error.Failure == LoginFailure.WrongVerificationCode)
        {
            return new CodeStepResult(true, null);
        }

        var error = result.Error.Error;
        // A failure without a message is reported like a wrong code rather than as an empty error.
        return error is not null ? new CodeStepResult(false, error) : new CodeStepResult(true, null);
    }

    public async Task<ResendResult> ResendCodeAsync(CancellationToken cancellationToken)
    {
        var message = await authService.ResendMfaCodeAsync(cancellationToken);

        // Only Success severity counts; any other severity returns the message and no resend time.
        return message.Severity == ApiMessageSeverity.Success
            ? new ResendResult(true, null, timeProvider.GetUtcNow() + LoginConsts.CodeResendDelay)
            : new ResendResult(false, message);
    }

    public async Task<ResendResult> SendActivationCodeAsync(string email, CancellationToken cancellationToken)
    {
        var message = await authService.RequestActivationCodeAsync(email, cancellationToken);

        return message.Severity == ApiMessageSeverity.Success
            ? new ResendResult(true, null, timeProvider.GetUtcNow() + LoginConsts.CodeResendDelay)
            : new ResendResult(false, message);
    }

    /// <summary>
    /// Follows the same rules as ConfirmCodeAsync but sends the email with the code and completes
    /// as Activated.
    /// </summary>
    public async Task<CodeStepResult> ActivateAsync(string email, string code, CancellationToken cancellationToken)
    {
        if (code.Length != CodeLength)
        {
            return new CodeStepResult(true, null);
        }

        var result = await authService.ActivateWithCodeAsync(email, code, cancellationToken);
        if (result.IsSuccess)
        {
            return new CodeStepResult(false, null, LoginCompletion.Activated);
        }

        if (result.Error.Failure == LoginFailure.WrongVerificationCode)
        {
            return new CodeStepResult(true, null);
        }

        var error = result.Error.Error;
        return error is not null ? new CodeStepResult(false, error) : new CodeStepResult(true, null);
    }

    public async Task<AccountStepResult> RegisterAsync(
        string email, string password, string passwordRepeat, AccountConsents consents, bool rememberPassword, CancellationToken cancellationToken)
    {
        // Password, repeat and consent errors are returned together and stop the request before
        // the service is called.
        var errors = ValidateRegistration(password, passwordRepeat, consents);
        if (errors.Count > 0)
        {
            return new AccountStepResult(errors, null);
        }

        // The consents travel as separate flags, with the repeated password also sent for the
        // service's own check.
        var result = await authService.RegisterAsync(
            email,
            password,
            passwordRepeat,
            consents.TermsAgreement,
            consents.DataSharingAgreement,
            consents.EmailAgreement,
            consents.ProfilingAgreement,
            consents.PhoneAgreement,
            rememberPassword,
            cancellationToken);

        // On failure only the service message is returned; the field-level error set stays null.
        return result.IsSuccess
            ? new AccountStepResult(null, null, LoginCompletion.Registered)
            : new AccountStepResult(null, result.Error.Error);
    }

    /// <summary>
    /// Null consents make this a plain sign-in attempt. When registration is required, the idToken
    /// is returned as PendingIdToken so the caller can pass it to RegisterWithGoogleAsync together
    /// with the consents.
    /// </summary>
    public async Task<GoogleStepResult> LoginWithGoogleAsync(string idToken, CancellationToken cancellationToken)
    {
        var response = await authService.LoginGoogleAsync(idToken, null, cancellationToken);

        return response.Outcome switch
        {
            GoogleLoginOutcome.LoggedIn => new GoogleStepResult(
                null,
                Completion: LoginCompletion.LoggedInWithGoogle,
                NextScreen: null,
                Email: null,
                PendingIdToken: null),
            GoogleLoginOutcome.RegistrationRequired => new GoogleStepResult(
                null,
                Completion: null,
                NextScreen: LoginScreen.GoogleRegister,
                Email: response.Email,
                PendingIdToken: idToken),
            _ => new GoogleStepResult(
                response.Error,
                Completion: null,
                NextScreen: null,
                Email: null,
                PendingIdToken: null),
        };
    }

    public async Task<AccountStepResult> RegisterWithGoogleAsync(string idToken, AccountConsents consents, CancellationToken cancellationToken)
    {
        // Only the consents are checked here, since a Google account has no password to validate.
        var errors = ValidateConsents(consents);
        if (errors.Count > 0)
        {
            return new AccountStepResult(errors, null);
        }

        // The same Google call is repeated with consents; only a LoggedIn outcome counts as a
        // completed registration, and any other outcome returns the response error.
        var response = await authService.LoginGoogleAsync(idToken, consents, cancellationToken);

        return response.Outcome == GoogleLoginOutcome.LoggedIn
            ? new AccountStepResult(null, null, LoginCompletion.RegisteredWithGoogle)
            : new AccountStepResult(null, response.Error);
    }

    /// <summary>
    /// Only an OpenUrl action whose Url equals the configured reset-password URL is rewritten, and
    /// the link gets the entered email through ResetPasswordLink.For. Any other message, including
    /// null, is returned as it came in.
    /// </summary>
    private ApiMessage? WithResetPasswordEmail(ApiMessage? message, string email)
    {
        if (message?.Action is { Kind: ApiMessageActionKind.OpenUrl } action && action.Url is not null && action.Url == pitProSettings.ResetPasswordUrl)
        {
            return message.Value with { Action = action with { Url = ResetPasswordLink.For(action.Url, email) } };
        }

        return message;
    }

    private static string Normalize(string email) => email.Trim().ToLowerInvariant();
}
