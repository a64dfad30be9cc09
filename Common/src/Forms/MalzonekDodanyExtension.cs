/*
 * Parses a string into MalzonekDodany with Enum.Parse; the extended value is ignored.
 */
namespace Common.Forms;

public static class MalzonekDodanyExtension
{
	public static MalzonekDodany Parse(this MalzonekDodany _, string value) => Enum.Parse<MalzonekDodany>(value);
}
