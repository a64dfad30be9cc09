/*
 * Extends IWizardFieldViewModel with a test for whether it handles a key and a method taking a
 * whole WizardUpdate.
 */
using ApplicationLogic.Models.WizardsStepsUpdates;

namespace ApplicationLogic.Models.WizardsObjects;

public interface IGroupUpdatableWizardField : IWizardFieldViewModel
{
    bool HandlesKey(string fieldKey);
    void ApplyUpdate(WizardUpdate update);
}
