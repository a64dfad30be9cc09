/*
 * Gives TakNieOptional's numeric code by a plain cast, and parses it with Enum.Parse.
 */
namespace Common.Forms;

public static class TakNieOptionalExtension
{

	public static sbyte ToSbyte(this TakNieOptional takNie) => (sbyte)takNie;

	public static TakNieOptional Parse(this TakNieOptional _, string value) => Enum.Parse<TakNieOptional>(value);
}
