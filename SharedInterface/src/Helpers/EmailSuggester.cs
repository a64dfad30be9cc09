/*
 * Suggests a corrected e-mail address from a fixed list of known mail domains, and separately
 * checks an address's shape with a regex. Suggest trims and lowercases the input, then takes one
 * of two paths. With no '@', it looks for a known domain stuck to the end of the text. Otherwise
 * it repairs the part after the last '@' by swapping zeros for o, adding a missing suffix, or
 * picking the nearest known domain by edit distance. It returns null when the domain is already
 * known or nothing is close enough.
 */
using System.Collections.Frozen;
using System.Text.RegularExpressions;
using SharedInterface.Models;

namespace SharedInterface.Helpers;

public static partial class EmailSuggester
{
    public const int MaxEmailLength = 74;

    /// <summary>
    /// Known domains of at most six characters may differ by only one edit.
    /// </summary>
    private const int ShortDomainLength = 6;
    /// <summary>
    /// Known domains whose first label has two characters or fewer, such as "wp" or "me", are fuzzy
    /// candidates only when the typed first label matches exactly.
    /// </summary>
    private const int ShortNameLength = 2;

    private static readonly string[] KnownDomains =
    [
        "gmail.com",
        "googlemail.com",
        "wp.pl",
        "o2.pl",
        "tlen.pl",
        "go2.pl",
        "prokonto.pl",
        "onet.pl",
        "op.pl",
        "onet.eu",
        "poczta.onet.pl",
        "vp.pl",
        "spoko.pl",
        "autograf.pl",
        "buziaczek.pl",
        "interia.pl",
        "interia.eu",
        "interia.com",
        "poczta.fm",
        "outlook.com",
        "outlook.pl",
        "hotmail.com",
        "live.com",
        "icloud.com",
        "me.com",
        "yahoo.com",
        "gazeta.pl",
        "int.pl"
    ];

    private static readonly FrozenSet<string> KnownDomainSet = KnownDomains.ToFrozenSet(StringComparer.Ordinal);
    /// <summary>
    /// Longest first, so "jangooglemail.com" matches "googlemail.com" before the shorter suffix
    /// "gmail.com".
    /// </summary>
    private static readonly string[] KnownDomainsLongestFirst =
        [.. KnownDomains.OrderByDescending(domain => domain.Length)];

    public static bool IsValid(string email) => ValidEmailRegex().IsMatch(email);

    public static EmailSuggestion? Suggest(string email)
    {
        var value = email.Trim().ToLowerInvariant();

        // The last '@' is used, so any earlier '@' stays in the local part; an '@' at index 0
        // leaves no local part and gives null.
        var atIndex = value.LastIndexOf('@');
        if (atIndex < 0)
        {
            return SuggestMissingAt(value);
        }

        if (atIndex < 1)
        {
            return null;
        }

        var domain = value[(atIndex + 1)..];

        if (domain.Length == 0 || KnownDomainSet.Contains(domain))
        {
            return null;
        }

        var corrected = FindDomain(domain);
        return corrected is null ? null : new EmailSuggestion(value[..atIndex], corrected, false);
    }

    private static EmailSuggestion? SuggestMissingAt(string value)
    {
        // The value must be at least two characters longer than the domain: "xgmail.com" (10)
        // against "gmail.com" (9) is rejected.
        var known = KnownDomainsLongestFirst.FirstOrDefault(known =>
            value.Length > known.Length + 1 && value.EndsWith(known, StringComparison.Ordinal));

        if (known is null)
        {
            return null;
        }

        // Trailing separators are dropped, so "jan.kowalski.gmail.com" gives local "jan.kowalski";
        // "..gmail.com" trims to empty and gives null.
        var local = value[..^known.Length].TrimEnd('.', '-', '_');
        return local.Length == 0 ? null : new EmailSuggestion(local, known, true);
    }

    private static string? FindDomain(string domain)
    {
        var repaired = domain.Replace('0', 'o');
        if (KnownDomainSet.Contains(repaired))
        {
            return repaired;
        }

        // A bare name maps to the first known domain with that name, so "onet" becomes "onet.pl"
        // rather than "onet.eu".
        var missingTLD =
            KnownDomains.FirstOrDefault(known => NameOf(known) == domain);
        if (missingTLD is not null)
        {
            return missingTLD;
        }

        // MinBy keeps the first minimum, so ties go to the earlier domain in the list.
        var (domainName, distance) = KnownDomains
            .Where(known => NameOf(known).Length > ShortNameLength || NameOf(known) == NameOf(domain))
            .Select(known => (Domain: known, Distance: EditDistance(domain, known)))
            .MinBy(candidate => candidate.Distance);
        // For example, "gmial.com" against "gmail.com" is one transposition, and nine characters
        // allow 2, so it is suggested.
        var allowedDistance = domainName?.Length <= ShortDomainLength ? 1 : 2;
        return distance > 0 && distance <= allowedDistance ? domainName : null;
    }

    private static string NameOf(string domain) => domain.Split('.')[0];

    /// <summary>
    /// Optimal string alignment distance: insert, delete, substitute and swapping two adjacent
    /// characters each cost 1; costs[i, j] is the distance between the first i characters of a and
    /// the first j of b.
    /// </summary>
    private static int EditDistance(string a, string b)
    {
        var costs = new int[a.Length + 1, b.Length + 1];
        for (var left = 0; left <= a.Length; left++)
        {
            costs[left, 0] = left;
        }

        for (var right = 0; right <= b.Length; right++)
        {
            costs[0, right] = right;
        }

        for (var left = 1; left <= a.Length; left++)
        for (var right = 1; right <= b.Length; right++)
        {
            var substitution = a[left - 1] == b[right - 1] ? 0 : 1;
            costs[left, right] = Math.Min(
                Math.Min(costs[left - 1, right] + 1, costs[left, right - 1] + 1),
                costs[left - 1, right - 1] + substitution);

            if (left > 1 && right > 1 && a[left - 1] == b[right - 2] && a[left - 2] == b[right - 1])
            {
                costs[left, right] = Math.Min(costs[left, right], costs[left - 2, right - 2] + 1);
            }
        }

        return costs[a.Length, b.Length];
    }

    /// <summary>
    /// One '@', no whitespace, and a final dot followed by at least two letters; the input is not
    /// trimmed first.
    /// </summary>
    [GeneratedRegex(@"^[^\s@]+@[^\s@]+\.[a-z]{2,}$", RegexOptions.IgnoreCase)]
    private static partial Regex ValidEmailRegex();
}
