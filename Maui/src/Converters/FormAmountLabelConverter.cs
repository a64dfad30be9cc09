using ApplicationLogic.Models.WizardsObjects;
using SharedInterface.Resources.Translations;
using System.Globalization;

namespace Maui.Converters;

/// <summary>
/// Converts a FormAmountInfo to a localized label text.
/// Uses the resource key corresponding to the amount type (Surcharge or Refund)
/// and injects the form name into it.
/// </summary>
public class FormAmountLabelConverter : IValueConverter
{
    /// <summary>
    /// Only the amount types "Surcharge" and "Refund" produce a label; any other type yields an
    /// empty template.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not FormAmountInfo info)
            return string.Empty;

        var template = info.AmountType switch
        {
            "Surcharge" => CommonResources.AmountToPay,
            "Refund" => CommonResources.AmountToRefund,
            _ => string.Empty
        };

        // The form name fills placeholder {0}; an empty template formats to an empty string.
        return string.Format(template, info.FormName);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
