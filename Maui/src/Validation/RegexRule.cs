using Maui.Resources.Translations.Validation;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Maui.Validation;

/// <summary>
/// Validation rule that checks if a string matches a specified regular expression pattern.
/// </summary>
public class RegexRule : IValidationRule<string>
{
    /// <summary>
    /// The regular expression pattern to match against the value.
    /// </summary>
    public Regex? Regex { get; set; }
    
    /// <inheritdoc />
    public string ValidationMessage { get; set; } = 
        ValidationResources.ResourceManager.GetString("InvalidFormat", CultureInfo.CurrentUICulture)!;

    /// <inheritdoc />
    public bool Validate(string? value) => 
        Regex != null && !string.IsNullOrEmpty(value) && Regex.IsMatch(value);
}
