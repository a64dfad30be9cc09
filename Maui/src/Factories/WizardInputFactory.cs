// WizardInputFactory.cs
using Maui.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;

namespace Maui.Factories;

/// <inheritdoc/>
internal class WizardInputFactory : IWizardInputFactory
{
    /// <inheritdoc/>
    public IWizardInput CreateInput(string stepId, string fieldKey, string value, FieldType dataType)
    {
        // Checks run in order and the first match wins. All step id comparisons ignore case.
        if (stepId.StartsWith("Page:", StringComparison.OrdinalIgnoreCase))
            return CreatePageFieldInput(fieldKey, value, dataType);

        if (stepId.Equals("OPP", StringComparison.OrdinalIgnoreCase))
            return CreateOppInput(fieldKey, value);

        if (stepId.Equals("FixAndResend", StringComparison.OrdinalIgnoreCase))
            {
            return new FixAndResendInput(fieldKey, value);
        }

        // "TaxPayer" is a prefix check, so any step id that starts with it is handled here.
        if (stepId.StartsWith("QuestionForm:", StringComparison.OrdinalIgnoreCase)
            || stepId.StartsWith("WizardInputForm:", StringComparison.OrdinalIgnoreCase)
            || stepId.StartsWith("TaxPayer", StringComparison.OrdinalIgnoreCase))
        {
            return new QuestionFormInput(fieldKey, value);
        }


        // Unknown step ids throw NotSupportedException instead of returning null.
        throw new NotSupportedException($"Nieobsługiwany step: {stepId}");
    }

    /// <summary>
    /// CreatePageFieldInput method creates a page field input based on the field key, value, and data type.
    /// </summary>
    /// <param name="fieldKey"></param>
    /// <param name="value"></param>
    /// <param name="dataType"></param>
    /// <returns></returns>
    private static PageFieldInput CreatePageFieldInput(string fieldKey, string value, FieldType dataType) =>
        new(fieldKey, value);

    /// <summary>
    /// CreateOppInput method creates an OPP input based on the field key and value.
    /// </summary>
    /// <param name="fieldKey"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    private static OppInput CreateOppInput(string fieldKey, string value) =>
        new(
            KRSNumber: fieldKey == "KRSNumber" ? value : null,
            SpecificObject: fieldKey == "SpecificObject" ? value : null,
            Consent: fieldKey == "Consent"
                     && bool.TryParse(value, out var b) && b);
}
