/*
 * Accepts an email only if MailAddress parses it, the whole string matches a strict pattern, and
 * no local-part character is above 255. Any exception, including one from a null input, yields
 * false with a null address.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace Common.Helpers;

public static class EmailHelper
{
    private static readonly Regex _emailRegex = new Regex(
        "^[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?$",
        RegexOptions.IgnoreCase | RegexOptions.Compiled);
    
    public static bool TryToParseMailAddress(string email, out MailAddress address)
    {
        try
        {
            address = new MailAddress(email);
            if (!_emailRegex.IsMatch(email))
            {
                // The address stays assigned even though false is returned. A display-name form
                // can parse but still fails here, because the anchored pattern must match the
                // entire string.
                return false;
            }
            if (address.User.Any(c => c > 255))
            {
                return false;
            }
            return true;
        }
        catch (Exception)
        {
            address = null;
            return false;
        }
    }
}
