/*
 * Pairs a pattern, compiled once, with a fixed replacement string. An invalid pattern throws when
 * the object is constructed, not when Replace is called.
 */
using System.Text.RegularExpressions;

namespace Common.Helpers
{
    public class RegexReplace
    {
        private readonly Regex _regex;

        private readonly string _replacement;

        public RegexReplace(string pattern, string replacement)
        {
            _regex = new Regex(pattern, RegexOptions.Compiled);
            _replacement = replacement;
        }

        public string Replace(string input)
        {
            // A null input is treated as an empty string.
            return _regex.Replace(input ?? string.Empty, _replacement);
        }
    }
}
