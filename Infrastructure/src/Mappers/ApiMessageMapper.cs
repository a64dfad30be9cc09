/*
 * Turns API message codes into localized user-facing messages, optionally paired with a follow-up
 * action, and sorts login failure codes into categories. Map normalizes a code by trimming it and
 * replacing dots with underscores. It looks the resulting key up through the ApiMessageResources
 * resource manager for its Culture. When the code is blank or has no resource, it logs a warning
 * and returns the UNKNOWN text. ActionFor then uses the same normalized key to attach an action,
 * some of which carry URLs from the PitPro settings.
 */
using System.Resources;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using ApplicationLogic.Settings;
using Infrastructure.Abstraction;
using Infrastructure.Resources;
using Microsoft.Extensions.Logging;

namespace Infrastructure.Mappers;

internal sealed class ApiMessageMapper(PrineLorSettings settings, ILogger<ApiMessageMapper> logger) : IApiMessageMapper
{
    /// <summary>
    /// Only the PitPro section is kept; it supplies the reset-password and contact URLs that
    /// ActionFor attaches.
    /// </summary>
    private readonly PitProSettings settings = settings.PitPro;

    public ApiMessage Map(string code)
    {
        if (string.IsNullOrWhiteSpace(code))
        {
            logger.LogWarning("API message without a code mapped to UNKNOWN");
            return new ApiMessage(ApiMessageResources.UNKNOWN);
        }

        // For example, " ACCOUNT.EMAIL_NOT_FOUND " becomes "ACCOUNT_EMAIL_NOT_FOUND", which serves
        // both as the resource name and as the ActionFor case.
        string key = code.Trim().Replace('.', '_');
        string? text = ApiMessageResources.ResourceManager.GetString(key, ApiMessageResources.Culture);
        if (text is null)
        {
            logger.LogWarning("Unmapped API message code {Code} mapped to UNKNOWN", code);
            return new ApiMessage(ApiMessageResources.UNKNOWN);
        }

        return new ApiMessage(text, ActionFor(key));
    }

    /// <summary>
    /// A null code makes the conditional chain yield null and falls to Other, as does any unlisted
    /// code such as a blocked account; unlike Map, no resource entry is needed.
    /// </summary>
    public LoginFailure LoginFailureFor(string code) => code?.Trim().Replace('.', '_') switch
    {
        "ACCOUNT_LOG_IN_INCORRECT" or
        "ACCOUNT_LOG_IN_INCORRECT_3" or
        "ACCOUNT_LOG_IN_INCORRECT_2" or
        "ACCOUNT_LOG_IN_INCORRECT_1" => LoginFailure.WrongPassword,

        "ACCOUNT_INVALID_VERIFICATION_CODE" or
        "ACCOUNT_VERIFICATION_CODE_MISSING" or
        "ACCOUNT_ACCOUNT_ACTIVATION_FAILED" or
        "ACCOUNT_INVALID_OTP" or
        "ACCOUNT_EXPIRED_OTP" => LoginFailure.WrongVerificationCode,

        _ => LoginFailure.Other,
    };

    /// <summary>
    /// Keys without a listed case get null, so the message carries only text.
    /// </summary>
    private ApiMessageAction? ActionFor(string key)
    {
        switch (key)
        {
            // Wrong-password codes and a temporary block both offer the reset-password link.
            case "ACCOUNT_LOG_IN_INCORRECT" or
                 "ACCOUNT_LOG_IN_INCORRECT_3" or
                 "ACCOUNT_LOG_IN_INCORRECT_2" or
                 "ACCOUNT_LOG_IN_INCORRECT_1" or
                 "ACCOUNT_USER_TEMPORARY_BLOCKED":
                return new ApiMessageAction(ApiMessageActionKind.OpenUrl, ApiMessageResources.ACTION_RESET_PASSWORD, settings.ResetPasswordUrl);

            case "ACCOUNT_USER_PERMANENTLY_BLOCKED":
                return new ApiMessageAction(ApiMessageActionKind.OpenUrl, ApiMessageResources.ACTION_CONTACT, settings.ContactPageUrl);

            case "ACCOUNT_EMAIL_NOT_FOUND":
                return new ApiMessageAction(ApiMessageActionKind.ShowRegister, ApiMessageResources.ACTION_REGISTER);

            case "ACCOUNT_ACCOUNT_EXISTS":
                return new ApiMessageAction(ApiMessageActionKind.ShowLogin, ApiMessageResources.ACTION_LOGIN);

            case "ACCOUNT_VERIFICATION_CODE_MISSING" or
                 "ACCOUNT_INVALID_VERIFICATION_CODE":
                return new ApiMessageAction(ApiMessageActionKind.ResendMfaCode, ApiMessageResources.ACTION_RESEND_CODE);

            case "ACCOUNT_ACCOUNT_INACTIVE" or
                 "ACCOUNT_ACCOUNT_INACTIVE_APP":
                return new ApiMessageAction(ApiMessageActionKind.ResendActivation, ApiMessageResources.ACTION_RESEND_ACTIVATION);

            default:
                return null;
        }
    }
}
