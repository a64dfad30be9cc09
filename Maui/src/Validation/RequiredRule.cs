using System.Globalization;
using Maui.Resources.Translations.Validation;

namespace Maui.Validation;

/// <summary>
/// Validation rule that checks if a string is not null or whitespace.
/// </summary>
public class RequiredRule : IValidationRule<string>
{
    /// <inheritdoc />
    public string ValidationMessage { get; set; } = 
        ValidationResources.ResourceManager.GetString("Required", CultureInfo.CurrentUICulture)!;

    /// <inheritdoc />
    public bool Validate(string? value)
    {
        // A value made only of spaces counts as missing, so "   " fails.
        return !string.IsNullOrWhiteSpace(value);
    }
}
