using System.Globalization;
using Maui.Resources.Translations.Validation;

namespace Maui.Validation;

/// <summary>
/// Validation rule that checks if a string contains no whitespace characters.
/// </summary>
public class NoWhitespaceRule : IValidationRule<string>
{
    /// <inheritdoc />
    public string ValidationMessage { get; set; }
        = ValidationResources.ResourceManager.GetString("NoWhitespace", CultureInfo.CurrentUICulture)!;

    /// <inheritdoc />
    public bool Validate(string? value)
    {
        // An empty value passes; only text that is present is checked.
        if (string.IsNullOrEmpty(value))
        {
            return true;
        }
        
        // Rejects any Unicode whitespace, including tabs and line breaks, not only spaces.
        return !value.Any(char.IsWhiteSpace);
    }
}
