/*
 * Wizard input that carries only whether a dialog was confirmed.
 */
using ApplicationLogic.Abstraction;

namespace ApplicationLogic.Models.WizardsInputs;

public sealed record DialogInput(
    bool Confirmed
) : IWizardInput;
