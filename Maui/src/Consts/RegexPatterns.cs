/*
 * Holds regular expressions as source-generated Regex factories built at compile time via
 * GeneratedRegex. They cover email addresses (case-insensitive), bold, underline and caret
 * markdown runs, strong, b and br tags, five-digit or NN-NNN postal codes, http(s) URLs, and
 * amounts.
 */
using System.Text.RegularExpressions;

namespace Maui.Consts;

public static partial class RegexPatterns
{
    private const string email = @"^[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?$";
    private const string markdownFormatting = @"(\*\*__([^_]+)__\*\*|\*\*([^*]+)\*\*|__([^_]+)__|\^\^([^^]+)\^\^|([^*_^]+))";
    private const string htmlTag = @"<\s*(?<close>/)?\s*(?<tag>strong|br|b)\s*/?\s*>";
    private const string postalCodeReady = @"^\d{5}$|^\d{2}-\d{3}$";
    private const string url = @"https?://\S*[^\s.,;:!?)]";
    private const string amount = @"^(0|[1-9][\d\s]*)?([.,]\d{0,2})?$";

    [GeneratedRegex(@"^[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?$", RegexOptions.IgnoreCase)]
    public static partial Regex GeneratedEmailRegex();

    [GeneratedRegex(@"(\*\*__([^_]+)__\*\*|\*\*([^*]+)\*\*|__([^_]+)__|\^\^([^^]+)\^\^|([^*_^]+))")]
    public static partial Regex MarkdownFormattingRegex();

    [GeneratedRegex(@"<\s*(?<close>/)?\s*(?<tag>strong|br|b)\s*/?\s*>", RegexOptions.IgnoreCase)]
    public static partial Regex HtmlTagRegex();

    [GeneratedRegex(@"^\d{5}$|^\d{2}-\d{3}$")]
    public static partial Regex PostalCodeReadyRegex();

    /// <summary>
    /// The final character class keeps trailing punctuation such as a period or closing parenthesis
    /// out of a matched URL.
    /// </summary>
    [GeneratedRegex(@"https?://\S*[^\s.,;:!?)]")]
    public static partial Regex UrlRegex();

    /// <summary>
    /// Both groups are optional, so an empty string matches; "1 000,5" and ",25" also match, while
    /// "01" does not.
    /// </summary>
    [GeneratedRegex(@"^(0|[1-9][\d\s]*)?([.,]\d{0,2})?$")]
    public static partial Regex AmountRegex();
}
