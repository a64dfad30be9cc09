using System.Globalization;

namespace Maui.Converters;

/// <summary>
/// Converts an enum value to a boolean.
/// Returns true if the value is NOT the first enum value (e.g. Warning/None), false otherwise.
/// Useful for showing or hiding a UI element based on a validation state.
/// </summary>
public class EnumToBoolConverter : IValueConverter
{
    /// <summary>
    /// The first value is the one at index 0 of Enum.GetValues, which is sorted by underlying
    /// value, not by declaration order.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
            return false;

        // Non-enum values, such as a boxed int, always give false.
        if (!value.GetType().IsEnum)
            return false;

        var enumType = value.GetType();
        var firstValue = Enum.GetValues(enumType).GetValue(0);

        return !value.Equals(firstValue);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException("EnumToBoolConverter is a one-way converter");
    }
}
