/*
 * Step update holding a list of wizard updates, as opposed to a whole replacement step.
 */
using ApplicationLogic.Models.WizardsSteps;

namespace ApplicationLogic.Models.WizardsStepsUpdates;

public sealed class FieldStepUpdate : IStepUpdate
{
    public IReadOnlyList<WizardUpdate> Updates { get; }

    public FieldStepUpdate(IReadOnlyList<WizardUpdate> updates)
    {
        Updates = updates;
    }
}
