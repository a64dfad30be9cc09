/*
 * Shows a popup with an icon, title, message and two buttons, records in IsConfirmed which button
 * was pressed, and then closes itself so the choice can be read after it has closed.
 */
namespace Maui.Views;

using ApplicationLogic.Enums;
using CommunityToolkit.Maui.Views;

public partial class ConfirmationPopup : Popup
{
	public bool IsConfirmed { get; private set; }

	public ConfirmationPopup(string title, string message, string acceptText, string cancelText, IconType icon = IconType.QuestionMark)
	{
		this.InitializeComponent();

		this.AlertIcon.Icon = icon;
		this.TitleLabel.Text = title ?? string.Empty;
		// A null, empty or whitespace-only title hides the title label, leaving only the message.
		this.TitleLabel.IsVisible = !string.IsNullOrWhiteSpace(title);
		this.MessageLabel.Text = message;

		this.AcceptButton.Text = acceptText;
		this.CancelButton.Text = cancelText;

		this.AcceptButton.Command = new CommunityToolkit.Mvvm.Input.RelayCommand(OnAcceptClicked);
		this.CancelButton.Command = new CommunityToolkit.Mvvm.Input.RelayCommand(OnCancelClicked);
	}

	private async void OnAcceptClicked()
	{
		// The flag is set before CloseAsync so it already holds the answer when closing finishes.
		this.IsConfirmed = true;
		await this.CloseAsync();
	}

	private async void OnCancelClicked()
	{
		this.IsConfirmed = false;
		await this.CloseAsync();
	}
}
