/*
 * Parses MelsarelCheck with an error message that names the value, and maps it to MalzonekCheck.
 */
namespace Common.Forms;

public static class MelsarelCheckExtension
{
	public static MelsarelCheck Parse(this MelsarelCheck _, string value)
	{
		try
		{
			return Enum.Parse<MelsarelCheck>(value);
		}
		catch (ArgumentException)
		{
			// The original exception isn't kept as the inner exception.
			throw new ArgumentException("Cannot Parse value '" + value + "' to Enum MelsarelCheck");
		}
	}

	public static MalzonekCheck ToMalzonekCheck(this MelsarelCheck melsarelCheck, TaxPayerExtended malzonek)
	{
		// A non-null malzonek with neither PESEL nor NIP gives None whatever the check is; a null
		// malzonek skips this test and maps by the check alone.
		if (malzonek != null && string.IsNullOrEmpty(malzonek.PESEL) && string.IsNullOrEmpty(malzonek.NIP))
			return MalzonekCheck.None;

		return melsarelCheck switch
		{
			MelsarelCheck.NIP => MalzonekCheck.NIP,
			MelsarelCheck.Pesel => MalzonekCheck.Pesel,
			_ => MalzonekCheck.None,
		};
	}
}
