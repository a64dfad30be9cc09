/*
 * Asks the user to confirm, then opens the configured web application in the system browser for
 * previous years. Both public methods share ConfirmAsync and return false only when the user
 * declines. ConfirmAndOpenDeclarationAsync first exchanges the saved declaration's token for a
 * migration token and passes it in the URL fragment, falling back to the plain web address when no
 * token comes back. Browser launch failures are logged rather than thrown.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using Maui.Abstraction;
using Maui.Settings;
using Microsoft.Extensions.Logging;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Modals;

namespace Maui.Services;

internal sealed class PreviousYearsRedirectService : IPreviousYearsRedirectService
{
    private readonly IDialogService dialogService;
    private readonly IAuthService authService;
    private readonly ILogger<PreviousYearsRedirectService> logger;
    private readonly string blazorWebUrl;

    public PreviousYearsRedirectService(
        IDialogService dialogService,
        IAuthService authService,
        MauiSpecificSettings settings,
        ILogger<PreviousYearsRedirectService> logger)
    {
        this.dialogService = dialogService;
        this.authService = authService;
        this.logger = logger;
        blazorWebUrl = settings.BlazorWebUrl;
    }

    public async Task<bool> ConfirmAndOpenWebAsync()
    {
        if (!await ConfirmAsync())
        {
            return false;
        }

        await OpenAsync(new Uri(blazorWebUrl));
        return true;
    }

    public async Task<bool> ConfirmAndOpenDeclarationAsync(ApplicationLogic.Models.SavedDeclaration declaration)
    {
        if (!await ConfirmAsync())
        {
            return false;
        }

        // Runs the token call on the thread pool; any exception it throws is not caught here and
        // reaches the caller.
        string? migrationToken = await Task.Run(() => authService.GetFormMigrationToken(declaration.Token));
        // A null or empty token still counts as success, since the user confirmed: the base site
        // opens instead.
        if (string.IsNullOrEmpty(migrationToken))
        {
            await OpenAsync(new Uri(blazorWebUrl));
            return true;
        }

        // Replaces the base URL's path and carries the token in the fragment as d=…, escaped so
        // characters such as + or / become %2B and %2F.
        UriBuilder uriBuilder = new(blazorWebUrl)
        {
            Path = "/pd3/open",
            Fragment = $"d={Uri.EscapeDataString(migrationToken)}",
        };
        await OpenAsync(uriBuilder.Uri);
        return true;
    }

    private Task<bool> ConfirmAsync()
    {
        return dialogService.ShowConfirmationAsync(
            title: null,
            message: PreviousYearsDialogResources.Message,
            primaryText: PreviousYearsDialogResources.GoToWeb,
            secondaryText: CommonResources.Cancel,
            icon: IconType.Redirect);
    }

    /// <summary>
    /// Logs and swallows any launch failure, so the public methods still return true when the
    /// browser did not open.
    /// </summary>
    private async Task OpenAsync(Uri uri)
    {
        try
        {
            await Microsoft.Maui.ApplicationModel.Launcher.Default.OpenAsync(uri);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unable to open system browser");
        }
    }
}
