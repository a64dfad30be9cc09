/*
 * Wizard input with optional KRSNumber and SpecificObject strings and a consent flag; record
 * equality compares all three.
 */
using ApplicationLogic.Abstraction;

namespace ApplicationLogic.Models.WizardsInputs
{
    public sealed record OppInput(string? KRSNumber,
                                  string? SpecificObject,
                                  bool Consent) : IWizardInput;
}
