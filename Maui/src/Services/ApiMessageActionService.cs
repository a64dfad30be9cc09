/*
 * Runs the action attached to an API message and returns the message to show next: the same
 * message after a URL launch or when nothing runs, or the auth service's reply for a resend.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using Maui.Abstraction;
using Microsoft.Maui.ApplicationModel;

namespace Maui.Services;

/// <summary>
/// Executes actions attached to API response envelopes.
/// </summary>
public sealed class ApiMessageActionService(IAuthService authService) : IApiMessageActionService
{
    /// <summary>
    /// A null Action, an OpenUrl without a URL, or any other kind falls to the last arm and returns
    /// the message unchanged.
    /// </summary>
    public async Task<ApiMessage> ExecuteAsync(ApiMessage message) => message.Action?.Kind switch
    {
        ApiMessageActionKind.OpenUrl when message.Action.Url is not null => await OpenUrl(message),
        ApiMessageActionKind.ResendMfaCode => await authService.ResendMfaCodeAsync(CancellationToken.None),
        ApiMessageActionKind.ResendActivation => await authService.ResendActivationAsync(CancellationToken.None),
        _ => message
    };

    private static async Task<ApiMessage> OpenUrl(ApiMessage message)
    {
        await Launcher.Default.OpenAsync(message.Action!.Url!);
        return message;
    }
}
