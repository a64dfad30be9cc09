/*
 * Runs the regex on the given string, hands back the Match and returns whether it succeeded.
 */
using System.Text.RegularExpressions;

namespace Common.Extensions;

public static class RegexExtension
{
	public static bool TryMatch(this Regex regex, string pattern, out Match match)
	{
		match = regex.Match(pattern);

		return match.Success;
	}
}
