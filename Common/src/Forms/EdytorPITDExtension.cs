/*
 * Parses a string into EdytorPITD with Enum.Parse; the extended value is ignored.
 */
namespace Common.Forms;

public static class EdytorPITDExtension
{
	public static EdytorPITD Parse(this EdytorPITD _, string value) => Enum.Parse<EdytorPITD>(value);
}
