/*
 * Step update that swaps in an entire step: it wraps one complete IWizardUiStep, stored unchanged.
 */
using ApplicationLogic.Models.WizardsSteps;

namespace ApplicationLogic.Models.WizardsStepsUpdates;

public sealed class FullStepUpdate : IStepUpdate
{
    public IWizardUiStep UpdatedStep { get; }

    public FullStepUpdate(IWizardUiStep updatedStep)
    {
        UpdatedStep = updatedStep;
    }
}
