using Microsoft.UI.Xaml.Controls;

namespace Maui.Extensions;

/// <summary>
/// Provides extension methods for opening the picker's dropdown.
/// </summary>
/// <remarks>
/// Opens the platform <see cref="ComboBox"/> behind the picker programmatically.
/// No-op when the picker's platform view is not a <see cref="ComboBox"/>.
/// </remarks>
public static class PickerExtensions
{
    /// <summary>
    /// Opens the picker's dropdown (platform-native ComboBox).
    /// </summary>
    /// <param name="picker">The MAUI <see cref="Microsoft.Maui.Controls.Picker"/> whose native view should be opened.</param>
    public static void OpenDropDown(this Microsoft.Maui.Controls.Picker picker)
    {
        // Handler is null before the picker is attached to a platform view; then the pattern fails
        // and nothing happens.
        if (picker.Handler?.PlatformView is ComboBox comboBox)
        {
            comboBox.IsDropDownOpen = true;
        }
    }
}
