using System.Globalization;
using Maui.Resources.Translations.Validation;

namespace Maui.Validation;

/// <summary>
/// Validation rule that checks if a string does not exceed the maximum allowed length.
/// </summary>
public class MaxLengthRule : IValidationRule<string>
{
    /// <inheritdoc />
    public string ValidationMessage { get; set; }
        = ValidationResources.ResourceManager.GetString("MaxLength", CultureInfo.CurrentUICulture)!;
    
    /// <summary>
    /// The maximum allowed length for the string value.
    /// </summary>
    public int MaxLength { get; set; }

    /// <inheritdoc />
    public bool Validate(string? value)
    {
        // An empty value passes here and leaves presence checks to a required rule.
        if (string.IsNullOrEmpty(value))
        {
            return true;
        }
        
        // The length is counted in UTF-16 code units, so MaxLength 10 accepts exactly ten.
        return value.Length <= MaxLength;
    }
}
