/*
 * Sets up an input view for e-mail addresses with the e-mail keyboard and a new collection of
 * validation rules.
 */
using System.Collections.ObjectModel;
using Maui.Resources.Translations.Validation;
using Maui.Validation;

namespace Maui.Views.Inputs;

public class EmailInputView : InputView
{
    public EmailInputView()
        : base()
    {
        Keyboard = Keyboard.Email;

        // The rules are listed as required, at most 74 characters, then e-mail format. Only the
        // length rule sets its own message here.
        ValidationRules = new ObservableCollection<IValidationRule<string>>
        {
            new RequiredRule(),
            new MaxLengthRule
            {
                MaxLength = 74,
                ValidationMessage = ValidationResources.EmailMaxLength,
            },
            new EmailRule(),
        };
    }
}
