using ApplicationLogic.Enums;
using Maui.Abstraction;
using Maui.Pages.Desktop;
using Maui.Views.Desktop.Modals;

namespace Maui.Platforms.Windows.Services;

/// <summary>
/// Alerts and confirmations of the desktop app, shown as a modal page holding a DialogModalView.
/// An alert has only the one button; closing the dialog any other way counts as declining.
/// </summary>
internal sealed class DesktopDialogPresenter(INavigationService navigationService) : IDialogPresenter
{
    /// <summary>
    /// Narrower than the desktop's content modals (760), as the dialog holds one message.
    /// </summary>
    private const double dialogWidth = 560;

    public Task ShowAlertAsync(string message, string cancel, IconType icon)
        => ShowAsync(message, icon, cancel, string.Empty);

    /// <summary>
    /// The dialog has no title line, so the title is not shown.
    /// </summary>
    public Task<bool> ShowConfirmationAsync(string title, string message, string primaryText, string secondaryText, IconType icon)
        => ShowAsync(message, icon, primaryText, secondaryText);

    private async Task<bool> ShowAsync(string message, IconType icon, string primaryText, string secondaryText)
    {
        var result = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        var view = new DialogModalView(message, icon, primaryText, secondaryText, result);
        await navigationService.PushModalAsync(new DesktopModalPage(view, dialogWidth, view.CancelCommand));
        return await result.Task;
    }
}
