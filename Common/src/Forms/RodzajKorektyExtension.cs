/*
 * Gives RodzajKorekty's numeric code by a plain cast, and parses it with Enum.Parse.
 */
namespace Common.Forms;

public static class RodzajKorektyExtension
{
	public static sbyte ToSbyte(this RodzajKorekty rodzajKorekty) => (sbyte)rodzajKorekty;

	public static RodzajKorekty Parse(this RodzajKorekty _, string value) => Enum.Parse<RodzajKorekty>(value);
}
