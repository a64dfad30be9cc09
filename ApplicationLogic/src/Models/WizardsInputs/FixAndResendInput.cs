/*
 * Wizard input naming one field by key and the value to send again.
 */
using ApplicationLogic.Abstraction;

namespace ApplicationLogic.Models.WizardsInputs;

public sealed record FixAndResendInput(
    string FieldKey,
    string Value
) : IWizardInput;
