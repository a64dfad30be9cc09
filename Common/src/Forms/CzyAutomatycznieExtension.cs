/*
 * Parses a string into CzyAutomatycznie with Enum.Parse; the extended value is ignored.
 */
namespace Common.Forms;

public static class CzyAutomatycznieExtension
{
	public static CzyAutomatycznie Parse(this CzyAutomatycznie _, string value) => Enum.Parse<CzyAutomatycznie>(value);
}
