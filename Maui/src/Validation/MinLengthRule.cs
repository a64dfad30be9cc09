using System.Globalization;
using Maui.Resources.Translations.Validation;

namespace Maui.Validation;

/// <summary>
/// Validation rule that checks if a string meets the minimum length requirement.
/// </summary>
public class MinLengthRule : IValidationRule<string>
{
    /// <inheritdoc />
    public string ValidationMessage { get; set; }
        = ValidationResources.ResourceManager.GetString("MinLength", CultureInfo.CurrentUICulture)!;
    
    /// <summary>
    /// The minimum required length for the string value.
    /// </summary>
    public int MinLength { get; set; }

    /// <inheritdoc />
    public bool Validate(string? value)
    {
        // Unlike the other length rules, an empty or null value fails, even when MinLength is
        // zero.
        if (string.IsNullOrEmpty(value))
        {
            return false;
        }
        
        // With MinLength 3, "abc" passes and "ab" fails.
        return value.Length >= MinLength;
    }
}
