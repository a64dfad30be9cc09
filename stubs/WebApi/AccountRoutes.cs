// A stand-in for the program's web API: the Account controller as AccountClient and Client call it.
// Sign-in is a plain stand-in over the accounts it holds: a wrong password is refused, a new account
// is activated with the code it mails (logged), and with the setting Mfa=true a password sign-in
// also needs the code RequestMfaCodeEmail mails. Google sign-in reads the e-mail from the id
// token's payload; Google's signature can't be checked here.
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Common.WebService.Model;
using Common.WebService.Model.Account;
using Newtonsoft.Json.Linq;

namespace WebApi;

public static class AccountRoutes
{
    private static readonly Regex EmailRegex = new(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

    /// <summary>
    /// The account of the request's bearer token: none gives 401; one not activated yet gives 403,
    /// on which a just-created client asks IsActive for a new token.
    /// </summary>
    public static Account Caller(this State state, HttpContext context, bool active = true)
    {
        string header = context.Request.Headers.Authorization;
        string token = header?.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) == true ? header[7..] : null;
        Account account = state.ByToken(token) ?? throw ApiError.Unauthorized();
        if (active && !account.Active)
        {
            throw new ApiError(403, WebServiceResponses.Account.AccountInactive);
        }
        return account;
    }

    public static void Map(IEndpointRouteBuilder app, State state, bool mfa)
    {
        const string Controller = "Account";

        app.Post<RefreshTokenRequest>(Controller, "RefreshToken", (r, _) => { lock (state.SyncRoot) return state.Refresh(r); });

        app.Post<IsActiveUserRequest>(Controller, "IsActive", (r, context) =>
        {
            lock (state.SyncRoot)
            {
                Account account = state.Caller(context, active: false);
                if (!account.Active)
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.AccountInactive);
                }
                return new IsActiveUserResult { Token = state.SignIn(account, r?.TokenFor ?? default).Token };
            }
        });

        app.Post<CreateUserRequest>(Controller, "Create", (r, _) =>
        {
            lock (state.SyncRoot)
            {
                CheckEmail(r?.Email);
                CheckPassword(r.Password, r.PasswordRepeat);
                CheckConsents(r.TermsAgreement, r.DataSharingAgreement);
                if (state.Accounts.ContainsKey(r.Email.Trim()))
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.AccountExists, nameof(r.Email));
                }
                byte[] salt = RandomNumberGenerator.GetBytes(16);
                var account = new Account { Email = r.Email.Trim(), Salt = salt, PasswordHash = State.Hash(r.Password, salt), ActivationCode = State.NewCode() };
                state.Accounts[account.Email] = account;
                state.Send(account.Email, "Kod aktywacji konta", account.ActivationCode);
                return new CreateUserResult { Token = state.SignIn(account, r.TokenFor).Token };
            }
        });

        app.Post<LoginUserRequest>(Controller, "Login", (r, _) =>
        {
            lock (state.SyncRoot)
            {
                if (string.IsNullOrWhiteSpace(r?.Email))
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.EmailEmpty, nameof(r.Email));
                }
                if (string.IsNullOrEmpty(r.Password))
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.PasswordEmpty, nameof(r.Password));
                }
                Account account = Find(state, r.Email);
                if (account.PasswordHash == null)
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.PasswordNotSet, nameof(r.Password));
                }
                if (!State.PasswordMatches(account, r.Password))
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.LogInIncorrect(), nameof(r.Password));
                }
                if (!account.Active)
                {
                    return Refusal(account, WebServiceResponses.Account.AccountInactive, activation: true);
                }
                if (mfa)
                {
                    if (string.IsNullOrEmpty(r.VerificationCode))
                    {
                        return Refusal(account, WebServiceResponses.Account.VerificationCodeMissing, mfa: true);
                    }
                    if (r.VerificationCode.Trim() != account.MfaCode)
                    {
                        throw ApiError.Invalid(WebServiceResponses.Account.InvalidVerificationCode, nameof(r.VerificationCode));
                    }
                    account.MfaCode = null;
                }
                return state.SignIn(account, r.TokenFor);
            }
        });

        app.Post<UserCredentialsRequest>(Controller, "RequestMfaCodeEmail", (r, _) =>
        {
            lock (state.SyncRoot)
            {
                if (r?.Email == null || !state.Accounts.TryGetValue(r.Email.Trim(), out Account account) || !State.PasswordMatches(account, r.Password))
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.MfaInvalidCredentials, nameof(r.Password));
                }
                account.MfaCode = State.NewCode();
                state.Send(account.Email, "Kod weryfikacyjny logowania", account.MfaCode);
                return WebServiceResponses.Account.VerificationCodeSent;
            }
        });

        app.Post<EmailRequest>(Controller, "CheckEmail", (r, _) =>
        {
            lock (state.SyncRoot)
            {
                CheckEmail(r?.Email);
                AccountStatusEnum status = !state.Accounts.TryGetValue(r.Email.Trim(), out Account account) ? AccountStatusEnum.NotFound
                    : account.Google && account.PasswordHash == null ? AccountStatusEnum.Google
                    : account.Active ? AccountStatusEnum.Active : AccountStatusEnum.Inactive;
                return new CheckEmailResult { Status = status };
            }
        });

        app.Post<GoogleLoginRequest>(Controller, "LoginGoogle", (r, _) =>
        {
            string email = GoogleEmail(r?.IdToken);
            lock (state.SyncRoot)
            {
                if (!state.Accounts.TryGetValue(email, out Account account))
                {
                    if (!r.CreateAccount)
                    {
                        return new LoginUserResult { RegistrationRequired = true, Email = email };
                    }
                    CheckConsents(r.TermsAgreement, r.DataSharingAgreement);
                    account = new Account { Email = email };
                    state.Accounts[email] = account;
                }
                // Google has confirmed the address, so the account needs no activation code.
                account.Google = true;
                account.Active = true;
                return state.SignIn(account, r.TokenFor);
            }
        });

        app.Post<AccountMigrationTokenRequest>(Controller, "MigrationToken", (r, context) =>
        {
            lock (state.SyncRoot)
            {
                Account account = state.Caller(context);
                string token = Guid.NewGuid().ToString("N");
                state.MigrationTokens[token] = (account.Email, null, Common.Protocol.FormAction.None);
                return new MigrationTokenResult { MigrationToken = token };
            }
        });

        // Without an address the account is the bearer's (WSClient.RequestActivationEmail).
        app.Post<EmailRequest>(Controller, "RequestActivationLinkEmail", (r, context) => { lock (state.SyncRoot) return SendActivation(state, r?.Email ?? state.Caller(context, active: false).Email, "Link aktywacyjny konta"); });

        app.Post<EmailRequest>(Controller, "RequestActivationOtpEmail", (r, _) => SendActivation(state, r?.Email, "Kod aktywacji konta"));

        app.Post<ActivateUserEmailWithOtpRequest>(Controller, "ActivateWithOtp", (r, _) =>
        {
            lock (state.SyncRoot)
            {
                if (r?.Email == null || !state.Accounts.TryGetValue(r.Email.Trim(), out Account account))
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.AccountActivationFailed, nameof(r.Email));
                }
                if (account.Active)
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.AccountAlreadyActive, nameof(r.Email));
                }
                if (account.ActivationCode == null || r.Otp?.Trim() != account.ActivationCode)
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.AccountActivationFailed, nameof(r.Otp));
                }
                account.Active = true;
                account.ActivationCode = null;
                return state.SignIn(account, r.TokenFor);
            }
        });

        app.Post<EmailRequest>(Controller, "RequestResetPassword", (r, _) =>
        {
            lock (state.SyncRoot)
            {
                if (r?.Email == null || !state.Accounts.TryGetValue(r.Email.Trim(), out Account account))
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.PasswordResetEmailNotFound, nameof(r.Email));
                }
                state.Send(account.Email, "Kod do zmiany hasła", State.NewCode());
                return WebServiceResponses.Account.PasswordResetEmailSuccess;
            }
        });

        app.Post<JObject>(Controller, "SetEpitAgreement", (r, context) =>
        {
            // Read as JSON: EpitAgreementSetRequest's IPAddress has no JSON form; the client leaves it
            // null and the caller's address is kept instead.
            lock (state.SyncRoot)
            {
                state.EpitAgreements[(Guid)r["AgreementId"]] = ((DateTime?)r["AgreementDate"] ?? DateTime.Now, (string)r["IpAddress"] ?? context.Connection.RemoteIpAddress?.ToString());
                return null;
            }
        });

        app.Post<EpitAgreementAttachRequest>(Controller, "AttachEpitAgreement", (r, _) =>
        {
            lock (state.SyncRoot)
            {
                Account account = Find(state, r?.UserEmail);
                account.EpitAgreements.AddRange((r.AgreementId ?? []).Except(account.EpitAgreements));
                return null;
            }
        });
    }

    private static Account Find(State state, string email) =>
        email != null && state.Accounts.TryGetValue(email.Trim(), out Account account) ? account : throw ApiError.Invalid(WebServiceResponses.Account.EmailNotFound, "Email");

    private static LoginUserResult Refusal(Account account, ApiMessage message, bool activation = false, bool mfa = false) =>
        new() { Email = account.Email, ActivationRequired = activation, MfaRequired = mfa, Code = message.Code, Message = message.Message };

    private static ApiMessage SendActivation(State state, string email, string subject)
    {
        lock (state.SyncRoot)
        {
            if (email == null || !state.Accounts.TryGetValue(email.Trim(), out Account account) || account.Active)
            {
                throw ApiError.Invalid(WebServiceResponses.Account.RequestActivationError, "Email");
            }
            account.ActivationCode = State.NewCode();
            state.Send(account.Email, subject, account.ActivationCode);
            return WebServiceResponses.Account.AccountActivationEmailSuccess;
        }
    }

    private static void CheckEmail(string email)
    {
        if (string.IsNullOrWhiteSpace(email))
        {
            throw ApiError.Invalid(WebServiceResponses.Account.EmailEmpty, "Email");
        }
        if (!EmailRegex.IsMatch(email.Trim()))
        {
            throw ApiError.Invalid(WebServiceResponses.Account.EmailIncorrect, "Email");
        }
    }

    private static void CheckPassword(string password, string repeat)
    {
        ApiMessage error = string.IsNullOrEmpty(password) ? WebServiceResponses.Account.PasswordEmpty
            : password.Length < 8 ? WebServiceResponses.Account.PasswordTooShort
            : password.Length > 255 ? WebServiceResponses.Account.PasswordTooLong
            : password.Any(char.IsWhiteSpace) ? WebServiceResponses.Account.PasswordContainsWhitespaces
            : null;
        if (error != null)
        {
            throw ApiError.Invalid(error, "Password");
        }
        error = string.IsNullOrEmpty(repeat) ? WebServiceResponses.Account.PasswordRepeatEmpty : repeat != password ? WebServiceResponses.Account.PasswordRepeatDiffer : null;
        if (error != null)
        {
            throw ApiError.Invalid(error, "PasswordRepeat");
        }
    }

    private static void CheckConsents(bool terms, bool dataSharing)
    {
        if (!terms)
        {
            throw ApiError.Invalid(WebServiceResponses.Account.TermsNotAccepted, "TermsAgreement");
        }
        if (!dataSharing)
        {
            throw ApiError.Invalid(WebServiceResponses.Account.DataSharingNotAccepted, "DataSharingAgreement");
        }
    }

    /// <summary>The 'email' claim of the id token's payload.</summary>
    private static string GoogleEmail(string idToken)
    {
        string[] parts = idToken?.Split('.') ?? [];
        JObject payload;
        try
        {
            string part = parts.Length >= 2 ? parts[1].Replace('-', '+').Replace('_', '/') : throw new FormatException();
            payload = JObject.Parse(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(part.PadRight(part.Length + (4 - part.Length % 4) % 4, '='))));
        }
        catch (Exception ex) when (ex is FormatException or Newtonsoft.Json.JsonException)
        {
            throw ApiError.Invalid(WebServiceResponses.Account.GoogleTokenInvalid, nameof(GoogleLoginRequest.IdToken));
        }
        return (string)payload["email"] is { Length: > 0 } email ? email : throw ApiError.Invalid(WebServiceResponses.Account.GoogleEmailMissing, nameof(GoogleLoginRequest.IdToken));
    }
}
