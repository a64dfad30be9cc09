/*
 * Formats a parsable date by a named pattern taken from the parameter, or uses the parameter
 * itself as a custom format string.
 */
using System.Globalization;

namespace Maui.Converters;

public class DateConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            return string.Empty;
        }

        if (DateTime.TryParse(value.ToString(), out var date))
        {
            // A null parameter behaves like "short"; month and day names follow the current
            // culture since no format provider is passed.
            return parameter?.ToString() switch
            {
                "short" => date.ToString("dd-MM-yyyy"),
                "long" => date.ToString("dddd, dd MMMM yyyy"),
                "month" => date.ToString("MMMM yyyy"),
                "time" => date.ToString("HH:mm"),
                "datetime" => date.ToString("dd-MM-yyyy HH:mm"),
                null => date.ToString("dd-MM-yyyy"),
                var format => date.ToString(format)
            };
        }

        // Values that do not parse as a date are shown as their plain text.
        return value.ToString();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
