/*
 * Parses a string into ZrodloDanych with Enum.Parse; the extended value is ignored.
 */
namespace Common.Forms;

public static class ZrodloDanychExtension
{
	public static ZrodloDanych Parse(this ZrodloDanych _, string value) => Enum.Parse<ZrodloDanych>(value);
}
