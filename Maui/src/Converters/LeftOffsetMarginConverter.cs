/*
 * Sums all bound doubles into a left margin that is never negative; e.g. 10, 25 and -5 give a left
 * margin of 30.
 */
using System.Globalization;

namespace Maui.Converters;

public class LeftOffsetMarginConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Any element that is not a boxed double, including null, yields zero thickness.
        if (values == null || values.Any(value => value is not double))
            return Thickness.Zero;
        
        var total = values.Cast<double>().Sum();
        return new Thickness(Math.Max(0, total), 0, 0, 0);
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException("LeftOffsetMarginConverter is a one-way converter");
    }
}
