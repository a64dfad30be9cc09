/*
 * Wizard input pairing a field name with its value, both strings.
 */
using ApplicationLogic.Abstraction;

namespace ApplicationLogic.Models.WizardsInputs
{
    public sealed record PageFieldInput(string Name, string Value) : IWizardInput;
}
