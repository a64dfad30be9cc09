/*
 * Character tests: a letter check done by regex, and membership checks against three small fixed
 * sets.
 */
using System.Text.RegularExpressions;

namespace Common.Extensions;

public static class CharExtension
{
	/// <summary>
	/// Matches a-z in either case plus the Latin-1 Supplement, Latin Extended-A and -B and Latin
	/// Extended Additional ranges, so 'ł' matches and '1' doesn't.
	/// </summary>
	static Regex isCharRegex = new Regex(@"[a-z\u00C0-\u00FF\u0100-\u017F\u0180-\u024F\u1E00-\u1EFF]", RegexOptions.IgnoreCase | RegexOptions.Compiled);

	static char[] arithmeticOperatorChars          = { '+', '-', '*', '/', '(', ')' };
	/// <summary>
	/// Space counts as a digit separator along with dot and comma, as in "1 000,50".
	/// </summary>
	static char[] numberDigitSeparatorChars        = { '.', ',', ' ' };
	static char[] mathematicalEquationChars        = { '<', '>', '=' };

	public static bool IsAllowedLetter(this char c) => isCharRegex.IsMatch(c.ToString());

	public static bool IsArithmeticOperator (this char c) => Array.IndexOf(arithmeticOperatorChars, c) != -1;
	public static bool IsNumberDigitSeparator (this char c) => Array.IndexOf(numberDigitSeparatorChars, c) != -1;
	public static bool IsMathematicalEquationSymbol (this char c) => Array.IndexOf(mathematicalEquationChars, c) != -1;
}
