/*
 * Parses a string into MiesięczneKwartalneOptional with Enum.Parse; the extended value is ignored.
 */
namespace Common.Forms;

public static class MiesięczneKwartalneOptionalExtension
{
	public static MiesięczneKwartalneOptional Parse(this MiesięczneKwartalneOptional _, string value) => Enum.Parse<MiesięczneKwartalneOptional>(value);
}
