/*
 * Conversions for CelZlozenia: a numeric code, enum parsing, and mapping to and from fixed
 * strings.
 */
namespace Common.Forms;

public static class CelZlozeniaExtension
{
	/// <summary>
	/// Adds one to the underlying value, so 0 becomes 1.
	/// </summary>
	public static sbyte ToSbyte(this CelZlozenia celZlozenia) => (sbyte)((sbyte)celZlozenia + 1);

	public static CelZlozenia Parse(this CelZlozenia _, string value) => Enum.Parse<CelZlozenia>(value);

	public static string ToEnumString(this CelZlozenia celZlozenia)
	{
		return celZlozenia switch
		{
			CelZlozenia.Zlozenie => "Zlozenie",
			CelZlozenia.Korekta => "Korekta",
			_ => throw new ArgumentException("Illegal Korekta value")
		};
	}

	public static CelZlozenia FromString(string value)
	{
		// Accepts both option labels and enum names, e.g. "Option_2" and "Korekta" both give
		// Korekta; any other string, including other casings, throws.
		return value switch
		{
			"Option_1" or "Zlozenie" => CelZlozenia.Zlozenie,
			"Option_2" or "Korekta" => CelZlozenia.Korekta,
			_ => throw new ArgumentException("Value \"" + value + "\" is illegal Korekta value")
		};
	}
}
