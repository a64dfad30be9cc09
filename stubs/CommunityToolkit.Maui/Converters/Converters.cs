// Stand-in for CommunityToolkit.Maui (not served here): the value converters the app uses.
using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>true to false and back.</summary>
public class InvertedBoolConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> value is bool b ? !b : throw new ArgumentException("Value must be a bool.", nameof(value));

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> Convert(value, targetType, parameter, culture);
}

/// <summary>true when the value is a string that is not null or empty.</summary>
public class IsStringNotNullOrEmptyConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> value is string s ? !string.IsNullOrEmpty(s) : value is null ? false : throw new ArgumentException("Value must be a string.", nameof(value));

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> throw new NotSupportedException();
}

/// <summary>true when the value is not null.</summary>
public class IsNotNullConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => value is not null;

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> throw new NotSupportedException();
}

/// <summary>TrueObject for true, FalseObject for false; back again by comparing with TrueObject.</summary>
public class BoolToObjectConverter : IValueConverter
{
	public object? TrueObject { get; set; }
	public object? FalseObject { get; set; }

	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> value is bool b ? (b ? TrueObject : FalseObject) : throw new ArgumentException("Value must be a bool.", nameof(value));

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> Equals(value, TrueObject);
}
