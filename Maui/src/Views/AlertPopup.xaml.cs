using ApplicationLogic;
using ApplicationLogic.Enums;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;

namespace Maui.Views;

public partial class AlertPopup : Popup
{
    /// <summary>
    /// Shows message with one button labelled by cancel; icon defaults to UserCircle, overriding the
    /// XAML default only when another is passed.
    /// </summary>
    public AlertPopup(string message, string cancel, IconType icon = IconType.UserCircle)
    {
        InitializeComponent();

        AlertIcon.Icon = icon;
        MessageLabel.Text = message;
        OkButton.Text = cancel;

        OkButton.Command = new RelayCommand(OnOkButtonClicked);
    }

    private void OnOkButtonClicked()
    {
        // Not awaited, so the handler returns before the popup finishes closing.
        CloseAsync();
    }
}
