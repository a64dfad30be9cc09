/*
 * Removes tag-like text with a lazy match, so "<b>x</b>" becomes "x"; a null string throws.
 */
using System.Text.RegularExpressions;

namespace Common.Extensions;

public static class StringExtension
{
	private static readonly Regex htmlTagsRegex = new Regex("<.*?>", RegexOptions.Compiled);

	public static string StripHtmlTags(this string s) => htmlTagsRegex.Replace(s, string.Empty);
}
