/*
 * Changes a value's text case as named by the converter parameter; null or empty input gives empty
 * text.
 */
using System.Globalization;

namespace Maui.Converters;

public class CaseConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var source = value?.ToString() ?? string.Empty;
        
        if (string.IsNullOrEmpty(source))
            return string.Empty;

        // Parameter matching ignores case; title case lower-cases the text first because
        // ToTitleCase leaves all-capital words unchanged, so "JOHN SMITH" becomes "John Smith".
        return parameter?.ToString()?.ToLower() switch
        {
            "upper" => source.ToUpper(),
            "lower" => source.ToLower(),
            "title" => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(source.ToLower()),
            _ => source
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
