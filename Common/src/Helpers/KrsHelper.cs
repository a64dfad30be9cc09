/*
 * Accepts only strings of exactly ten characters that char.IsDigit accepts; null or empty fails.
 */
namespace Common.Helpers;

public static class KrsHelper
{
	public static bool IsValid(string krs)
	{
		if (string.IsNullOrEmpty(krs) || !krs.All(char.IsDigit)) { return false; }

		return krs.Length == 10;
	}
}
