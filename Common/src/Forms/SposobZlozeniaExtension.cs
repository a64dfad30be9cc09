/*
 * Gives SposobZlozenia's numeric code by a plain cast, and parses it with Enum.Parse.
 */
namespace Common.Forms;

public static class SposobZlozeniaExtension
{
	public static sbyte ToSbyte(this SposobZlozenia sposobZlozenia) => (sbyte)sposobZlozenia;

	public static SposobZlozenia Parse(this SposobZlozenia _, string value) => Enum.Parse<SposobZlozenia>(value);
}
