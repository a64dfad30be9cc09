using System.Globalization;

namespace Maui.Converters;

using Maui.Resources.Translations;

/// <summary>
/// Formats the value into the localized resource template whose key is given as the parameter.
/// Falls back to the value's text when no template is found.
/// </summary>
public class TextFromResourceConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null || parameter is not string key)
            return string.Empty;
        
        // Looked up with the UI culture, not the binding's culture.
        var template = CommonResources.ResourceManager.GetString(key, CultureInfo.CurrentUICulture);
        if (string.IsNullOrEmpty(template))
        {
            // Unknown keys fall back to the plain value text.
            return value.ToString();
        }

        // The value fills placeholder {0} of the template.
        return string.Format(template, value);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
