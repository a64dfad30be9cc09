/*
 * Declares keyed error, success, info and warning messages, alerts, bool confirmations and
 * CommunityToolkit popups.
 */
using ApplicationLogic.Enums;
using CommunityToolkit.Maui.Views;

namespace Maui.Abstraction;

public interface IDialogService
{
    Task ShowErrorAsync(string key);
    Task ShowSuccessAsync(string key);
    Task ShowInfoAsync(string key);
    Task ShowWarningAsync(string key);

    /// <summary>
    /// The cancel text defaults to "OK" and the icon to QuestionMark.
    /// </summary>
    Task ShowAlertAsync(string message, string cancel = "OK", IconType iconType = IconType.QuestionMark);
    Task<bool> ShowConfirmationAsync(string title, string message, string primaryText, string secondaryText, IconType icon = IconType.QuestionMark);
    /// <summary>
    /// Popups are not dismissible unless canBeDismissed is passed as true.
    /// </summary>
    Task ShowPopupAsync(Popup popup, bool canBeDismissed = false);
}
