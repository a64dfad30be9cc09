/*
 * Parses a string into UlgaInternetNowa with Enum.Parse; the extended value is ignored.
 */
namespace Common.Forms;

public static class UlgaInternetNowaExtension
{
	public static UlgaInternetNowa Parse(this UlgaInternetNowa _, string value) => Enum.Parse<UlgaInternetNowa>(value);
}
