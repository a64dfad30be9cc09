using System.Globalization;

namespace Maui.Converters;

/// <summary>
/// Passes a boolean through, inverted when the parameter is "invert". A value that is not a
/// boolean counts as false.
/// </summary>
public class BooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var result = value is true;
        return parameter is string p && p.Equals("invert", StringComparison.OrdinalIgnoreCase) ? !result : result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        => Convert(value, targetType, parameter, culture);
}
