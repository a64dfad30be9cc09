/*
 * Sets up a masked password input view and gives it a new collection of four validation rules.
 */
using System.Collections.ObjectModel;
using Maui.Resources.Translations.Validation;
using Maui.Validation;

namespace Maui.Views.Inputs;

public class PasswordInputView : InputView
{
    public PasswordInputView()
        : base()
    {
        IsPassword = true;

        // A password must be present, 8 to 255 characters long and free of whitespace. For
        // example, a 7-character value fails the minimum, and "pass word1" fails the whitespace
        // rule. Every rule except RequiredRule takes its message from ValidationResources.
        ValidationRules = new ObservableCollection<IValidationRule<string>>
        {
            new RequiredRule(),
            new MinLengthRule
            {
                MinLength = 8,
                ValidationMessage = ValidationResources.PasswordMinLength,
            },
            new MaxLengthRule
            {
                MaxLength = 255,
                ValidationMessage = ValidationResources.PasswordMaxLength,
            },
            new NoWhitespaceRule
            {
                ValidationMessage = ValidationResources.PasswordNoWhitespace,
            }
        };
    }
}
