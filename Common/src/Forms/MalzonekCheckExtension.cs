/*
 * Parses MalzonekCheck and maps it to MelsarelCheck: Pesel stays Pesel, and every other value,
 * None included, becomes NIP.
 */
namespace Common.Forms;

public static class MalzonekCheckExtension
{
	public static MalzonekCheck Parse(this MalzonekCheck _, string value) => Enum.Parse<MalzonekCheck>(value);

	public static MelsarelCheck ToMelsarelCheck(this MalzonekCheck melsarelCheck)
	{
		return melsarelCheck switch
		{
			MalzonekCheck.NIP => MelsarelCheck.NIP,
			MalzonekCheck.Pesel => MelsarelCheck.Pesel,
			_ => MelsarelCheck.NIP
		};
	}
}
