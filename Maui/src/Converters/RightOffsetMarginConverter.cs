/*
 * Computes a right margin from total, fixed and dynamic widths: the total minus both, clamped to
 * zero.
 */
using System.Globalization;

namespace Maui.Converters;

public class RightOffsetMarginConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Anything other than exactly three doubles gives zero thickness.
        if (values is not { Length: 3 } ||
            values[0] is not double totalWidth ||
            values[1] is not double fixedWidth ||
            values[2] is not double dynamicWidth)
        {
            return Thickness.Zero;
        }

        var offset = totalWidth - fixedWidth - dynamicWidth;
        // E.g. 400 - 120 - 200 gives 80, while 400 - 120 - 300 gives -20, clamped to 0.
        var rightMargin = Math.Max(0, offset);
        return new Thickness(0, 0, rightMargin, 0);
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException("RightOffsetMarginConverter is a one-way converter");
    }
}
