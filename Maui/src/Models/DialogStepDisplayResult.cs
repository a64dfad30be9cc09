/*
 * Wraps a DialogStep and exposes the same object both as the general IWizardUiStep and as its
 * concrete type.
 */
using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;

namespace Maui.Models;

public sealed class DialogStepDisplayResult(DialogStep step) : IStepDisplayResult
{
    public IWizardUiStep Step { get; } = step;
    public DialogStep DialogStep { get; } = step;
}
