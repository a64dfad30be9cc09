/*
 * Parses a string into TypDarowiznyNowy with Enum.Parse; the extended value is ignored.
 */
namespace Common.Forms;

public static class TypDarowiznyNowyExtension
{
	public static TypDarowiznyNowy Parse(this TypDarowiznyNowy _, string value) => Enum.Parse<TypDarowiznyNowy>(value);
}
