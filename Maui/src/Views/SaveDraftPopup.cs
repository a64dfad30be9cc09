/*
 * Shows a white card 300 units wide with a name entry above two equal-width buttons, save and
 * cancel, whose captions are passed in by the caller. Both buttons record the choice in
 * IsConfirmed and then close the popup. The caller reads IsConfirmed and DraftName once the popup
 * has closed.
 */
using CommunityToolkit.Maui.Views;

namespace Maui.Views;

/// <summary>
/// Asks for the name of a draft on its first save. IsConfirmed stays false unless the save button
/// runs; DraftName holds what was typed.
/// </summary>
public class SaveDraftPopup : Popup
{
    private readonly Entry nameEntry;

    public bool IsConfirmed { get; private set; }

    /// <summary>
    /// The value is read straight from the entry and nothing here rejects an empty or missing name,
    /// so a confirmed result can still carry no usable text.
    /// </summary>
    public string DraftName => nameEntry.Text;

    public SaveDraftPopup(string saveText, string cancelText)
    {
        BackgroundColor = Colors.Transparent;
        nameEntry = new Entry { HorizontalOptions = LayoutOptions.Fill };
        var saveButton = new Button { Text = saveText, Command = new CommunityToolkit.Mvvm.Input.RelayCommand(OnSaveClicked) };
        var cancelButton = new Button { Text = cancelText, Command = new CommunityToolkit.Mvvm.Input.RelayCommand(OnCancelClicked) };
        var buttons = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) }, ColumnSpacing = 10 };
        buttons.Add(saveButton, 0);
        buttons.Add(cancelButton, 1);
        Content = new Border
        {
            Padding = new Thickness(20),
            BackgroundColor = Colors.White,
            StrokeThickness = 0,
            WidthRequest = 300,
            Content = new VerticalStackLayout { Spacing = 10, Children = { nameEntry, buttons } }
        };
    }

    private async void OnSaveClicked()
    {
        // Set before closing, so the flag is already true by the time the caller sees the popup
        // close.
        IsConfirmed = true;
        await CloseAsync();
    }

    private async void OnCancelClicked()
    {
        // Sets the flag explicitly rather than relying on its initial false value, so cancel
        // always reports false.
        IsConfirmed = false;
        await CloseAsync();
    }
}
