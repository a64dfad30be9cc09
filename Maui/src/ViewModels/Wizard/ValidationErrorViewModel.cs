/*
 * Wraps a wizard validation error for display, exposing its fields alongside button texts and a
 * label built from the field name.
 */
using ApplicationLogic.Models.WizardsObjects;
using SharedInterface.Resources.Translations;

namespace Maui.ViewModels.Wizard;

public class ValidationErrorViewModel
{
    public ValidationErrorAction Error { get; }

    public string FormName => Error.FormName;

    public int FormHashCode => Error.FormHashCode;

    public string ErrorHash => Error.ErrorHash;

    public string Field => Error.Field;

    public string Message => Error.Message;

    public string FieldLabel { get; }

    public string IgnoreText { get; }

    public string FixText { get; }

    public ValidationErrorViewModel(ValidationErrorAction error, string ignoreText, string fixText)
    {
        Error = error;
        IgnoreText = ignoreText;
        FixText = fixText;
        // Underscores in the field name become dots before formatting, so "address_city" is shown
        // as "address.city".
        FieldLabel = string.Format(CommonResources.FieldLabel, error.Field.Replace('_', '.'));
    }
}
