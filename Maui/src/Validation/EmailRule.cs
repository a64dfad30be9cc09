/*
 * Configures the regex rule with the generated email pattern and a localized message, so
 * validation follows RegexRule: null or empty fails.
 */
using Maui.Consts;
using System.Globalization;
using System.Text.RegularExpressions;
using Maui.Resources.Translations.Validation;

namespace Maui.Validation;

/// <inheritdoc />
public class EmailRule : RegexRule
{
    /// <inheritdoc />
    public EmailRule()
    {
        Regex = RegexPatterns.GeneratedEmailRegex();
        ValidationMessage = ValidationResources.ResourceManager.GetString("EmailInvalid", CultureInfo.CurrentUICulture)!;
    }
}
