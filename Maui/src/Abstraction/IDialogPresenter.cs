/*
 * Declares alert and bool confirmation dialogs. Both take the icon type written fully qualified as
 * ApplicationLogic.Enums.IconType.
 */
using SharedInterface.Enums;

namespace Maui.Abstraction;

public interface IDialogPresenter
{
    Task ShowAlertAsync(string message, string cancel, ApplicationLogic.Enums.IconType icon);
    Task<bool> ShowConfirmationAsync(string title, string message, string primaryText, string secondaryText, ApplicationLogic.Enums.IconType icon);
}
