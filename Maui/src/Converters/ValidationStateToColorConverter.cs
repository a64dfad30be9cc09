using Maui.Models;
using System.Globalization;

namespace Maui.Converters;

/// <summary>
/// Converts a <see cref="ValidationState"/> to a color.
/// Invalid → ValidationErrorColor from ResourceDictionary, otherwise transparent.
/// </summary>
public class ValidationStateToColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Only Invalid is colored; if the resource is missing or not a Color, transparent is used.
        if (value is ValidationState state && state == ValidationState.Invalid)
            return Application.Current?.Resources?["ValidationErrorColor"] as Color ?? Colors.Transparent;

        return Colors.Transparent;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        => throw new NotImplementedException();
}
