/*
 * Formats numbers with two decimals and group separators, and parses edited text back to a
 * decimal.
 */
using System.Globalization;

namespace Maui.Converters;

public class CurrencyConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            return string.Empty;
        }

        // Text that does not parse is shown unchanged; e.g. 1234.5 becomes "1,234.50" in an
        // English culture.
        if (decimal.TryParse(value.ToString(), out var amount))
        {
            return amount.ToString("N2", culture);
        }

        return value.ToString();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var s = value?.ToString() ?? string.Empty;
        if (string.IsNullOrWhiteSpace(s))
            return null;
        
        var separator = culture.NumberFormat.NumberDecimalSeparator;
        // Text already holding the culture's decimal separator, such as "12,5" where comma is that
        // separator, is returned as a string, not a decimal.
        if (s.Contains(separator))
            return s;
        
        if (decimal.TryParse(s, NumberStyles.Number, culture, out var amount))
            return amount;
        
        return s;
    }
}
