/*
 * Opens the system browser at the web app's /pd3 path, with the action's target route in the URL
 * fragment and, when one exists, a migration token. The result says whether the browser opened and
 * whether a token went along.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Helpers;
using Maui.Settings;
using Microsoft.Extensions.Logging;

namespace Maui.Services;

internal sealed class MauiCentrumMelsarelRedirectService(
    IAuthService auth,
    MauiSpecificSettings settings,
    ILogger<MauiCentrumMelsarelRedirectService> logger) : ICentrumMelsarelRedirectService
{
    private readonly IAuthService auth = auth;
    private readonly string blazorUrl = settings.BlazorWebUrl;
    private readonly ILogger<MauiCentrumMelsarelRedirectService> logger = logger;

    public async Task<CentrumMelsarelRedirectResult> OpenAsync(MigrationTokenAction action)
    {
        var targetRoute = CentrumMelsarelPaths.For(action);
        var token = auth.GetMigrationToken(action);

        var builder = new UriBuilder(blazorUrl)
        {
            Path = "/pd3",
        };

        // Both values are URL-escaped into the fragment; e.g. token abc and route /x give
        // #t=abc&p=%2Fx, while an empty token leaves only the p part.
        if (!string.IsNullOrEmpty(token))
            builder.Fragment = $"t={Uri.EscapeDataString(token)}&p={Uri.EscapeDataString(targetRoute)}";
        else
            builder.Fragment = $"p={Uri.EscapeDataString(targetRoute)}";

        // Launch errors are logged and mapped to Failed rather than thrown to the caller.
        try
        {
            var opened = await Launcher.Default.OpenAsync(builder.Uri);
            if (!opened)
                return CentrumMelsarelRedirectResult.Failed;
            if (string.IsNullOrEmpty(token))
                return CentrumMelsarelRedirectResult.OpenedWithoutToken;
            return CentrumMelsarelRedirectResult.Opened;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unable to open system browser");
            return CentrumMelsarelRedirectResult.Failed;
        }
    }
}
