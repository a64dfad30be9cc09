/*
 * Turns resource keys into localized snackbar messages colored by severity, and passes alerts,
 * confirmations and popups on to the UI. Each key-based method looks its key up for the current UI
 * culture in its own resource set. If the key is missing it uses that set's default text, then
 * takes a background color from the application resources and calls ShowSnackbarAsync. Alerts and
 * confirmations go straight to the injected presenter, and popups go to the first window's page.
 */
using ApplicationLogic.Enums;
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Maui.Views;
using Maui.Abstraction;
using Maui.Resources.Translations.Status;
using Microsoft.Maui.Graphics;
using Font = Microsoft.Maui.Font;
using System.Globalization;

namespace Maui.Services;

internal class DialogService(IDialogPresenter dialogPresenter) : IDialogService
{
    /// <summary>
    /// The application is captured at construction, so resolving this service before an application
    /// exists throws here rather than failing later on a null reference.
    /// </summary>
    private readonly Application applicationCurrent = Application.Current
        ?? throw new InvalidOperationException("Application.Current is null. Ensure the application is initialized properly.");
    private readonly IDialogPresenter dialogPresenter = dialogPresenter;

    public async Task ShowErrorAsync(string key)
    {
        // GetString returns null for an unknown key, so the ?? falls back to the generic text;
        // e.g. a key absent from the error resources shows the unknown-error message instead of
        // nothing.
        var message = ErrorResources.ResourceManager.GetString(key, CultureInfo.CurrentUICulture)
            ?? ErrorResources.UnknownError;
        // The cast assumes the resource dictionary holds a Color under this key; a missing entry
        // or another type throws before any snackbar appears.
        var backgroundColor = (Color)applicationCurrent.Resources["ErrorColor"];

        await ShowSnackbarAsync(message, backgroundColor);
    }

    public async Task ShowSuccessAsync(string key)
    {
        var message = SuccessResources.ResourceManager.GetString(key, CultureInfo.CurrentUICulture)
            ?? SuccessResources.OperationSuccessful;
        var backgroundColor = (Color)applicationCurrent.Resources["SuccessColor"];

        await ShowSnackbarAsync(message, backgroundColor);
    }

    public async Task ShowInfoAsync(string key)
    {
        var message = InfoResources.ResourceManager.GetString(key, CultureInfo.CurrentUICulture)
            ?? InfoResources.InfoDefaultMessage;
        var backgroundColor = (Color)applicationCurrent.Resources["InfoColor"];

        await ShowSnackbarAsync(message, backgroundColor);
    }

    public async Task ShowWarningAsync(string key)
    {
        var message = WarningResources.ResourceManager.GetString(key, CultureInfo.CurrentUICulture)
            ?? WarningResources.WarningDefaultMessage;
        var backgroundColor = (Color)applicationCurrent.Resources["WarningColor"];

        await ShowSnackbarAsync(message, backgroundColor);
    }

    public Task ShowAlertAsync(string message, string cancel = "OK", IconType icon = IconType.None)
    {
        return dialogPresenter.ShowAlertAsync(message, cancel, icon);
    }

    public Task<bool> ShowConfirmationAsync(string title, string message, string primaryText, string secondaryText, IconType icon = IconType.None)
    {
        return dialogPresenter.ShowConfirmationAsync(title, message, primaryText, secondaryText, icon);
    }

    public async Task ShowPopupAsync(Popup popup, bool canBeDismissed = false)
    {
        // Only the first window's page is used; with no window or no page yet, the popup is not
        // shown and the task just completes.
        var page = applicationCurrent.Windows?.FirstOrDefault()?.Page;
        if (page is null)
            return;

        var options = new PopupOptions
        {
            Shape = null,
            Shadow = null,
            CanBeDismissedByTappingOutsideOfPopup = canBeDismissed,
        };

        await page.ShowPopupAsync(popup, options);
    }

    private async Task ShowSnackbarAsync(string message, Color backgroundColor)
    {
        var snackbarOptions = new SnackbarOptions
        {
            BackgroundColor = backgroundColor,
            TextColor = Colors.White,
            ActionButtonTextColor = Colors.White,
            ActionButtonFont = Font.OfSize("NunitoRegular", 16),
            CornerRadius = new CornerRadius(8),
            Font = Font.OfSize("NunitoRegular", 16),
        };

        var snackbar = Snackbar.Make(
            message: message,
            duration: TimeSpan.FromSeconds(3),
            visualOptions: snackbarOptions);

        await snackbar.Show();
    }
}
