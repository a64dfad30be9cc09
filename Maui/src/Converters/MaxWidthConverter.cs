using System.Globalization;

namespace Maui.Converters;

/// <summary>
/// Converter that returns the smaller of the measured width and the maximum width from parameter.
/// </summary>
public class MaxWidthConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Non-positive or non-double widths return -1, which lets the width fall back to
        // automatic.
        if (value is not double measuredWidth || measuredWidth <= 0)
            return -1.0;

        // The parameter must be an invariant-culture number string, such as "320.5"; otherwise
        // parsing throws.
        var maxWidth = double.Parse((string)parameter, CultureInfo.InvariantCulture);
        return Math.Min(measuredWidth, maxWidth);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException("MaxWidthConverter is a one-way converter");
    }
}
