/*
 * Windows key handling: once each entry's native TextBox exists, it records the cell index in Tag
 * and uses backspace and arrow keys to move between cells.
 */
namespace Maui.Views.Login;

using Microsoft.UI.Xaml.Input;
using Windows.System;

public sealed partial class LoginCodeInputView
{
    private void OnPlatformEntryHandlerChanged(int index)
    {
        if (entries[index].Handler?.PlatformView is not Microsoft.UI.Xaml.Controls.TextBox textBox)
            return;

        textBox.MinWidth = 0;
        textBox.Tag = index;
        // Unsubscribing first stops the handler being attached twice when the handler changes
        // again for the same TextBox.
        textBox.PreviewKeyDown -= OnTextBoxPreviewKeyDown;
        textBox.PreviewKeyDown += OnTextBoxPreviewKeyDown;
    }

    private void OnTextBoxPreviewKeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (sender is not Microsoft.UI.Xaml.Controls.TextBox textBox || textBox.Tag is not int index)
            return;

        switch (e.Key)
        {
            // Backspace in an empty cell clears the previous cell and moves there. Setting Handled
            // stops the TextBox acting on the key. Arrows at the first or last cell fall through
            // unhandled.
            case VirtualKey.Back when string.IsNullOrEmpty(textBox.Text) && index > 0:
                MoveBack(index);
                e.Handled = true;
                break;
            case VirtualKey.Left when index > 0:
                entries[index - 1].Focus();
                e.Handled = true;
                break;
            case VirtualKey.Right when index < Length - 1:
                entries[index + 1].Focus();
                e.Handled = true;
                break;
        }
    }
}
