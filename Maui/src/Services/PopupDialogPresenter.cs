/*
 * Shows alert and confirmation popups through the .NET MAUI Community Toolkit. Both public methods
 * build a popup view and await the shared ShowPopupAsync, which shows it on the first window's
 * page. The confirmation answer is read from the popup once that await completes.
 */
using Maui.Abstraction;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Extensions;
using ApplicationLogic.Enums;
using Maui.Views;

namespace Maui.Services;

internal class PopupDialogPresenter : IDialogPresenter
{
    public async Task ShowAlertAsync(string message, string cancel, IconType icon)
    {
        await ShowPopupAsync(new AlertPopup(message, cancel, icon));
    }

    public async Task<bool> ShowConfirmationAsync(
        string title, string message, string primaryText, string secondaryText, IconType icon)
    {
        ConfirmationPopup popup = new ConfirmationPopup(title, message, primaryText, secondaryText, icon);
        await ShowPopupAsync(popup);

        // Read only after the awaited show returns; if no page was found the popup never appeared
        // and IsConfirmed is returned as the popup was constructed.
        return popup.IsConfirmed;
    }

    private static async Task ShowPopupAsync(CommunityToolkit.Maui.Views.Popup popup)
    {
        // Uses the first window only; with no current application, no windows or no page, the
        // popup is skipped without error.
        Microsoft.Maui.Controls.Page? page = Microsoft.Maui.Controls.Application.Current?.Windows?.FirstOrDefault()?.Page;

        if (page == null)
            return;

        // Tapping outside does not dismiss the popup, so only the popup's own controls close it.
        CommunityToolkit.Maui.PopupOptions options = new()
        {
            Shape = null,
            Shadow = null,
            CanBeDismissedByTappingOutsideOfPopup = false
        };

        await page.ShowPopupAsync(popup, options);
    }
}
