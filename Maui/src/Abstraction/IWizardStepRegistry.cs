/*
 * Declares an internal lookup from a wizard UI step to its view model and view types.
 */
using ApplicationLogic.Models.WizardsSteps;

namespace Maui.Abstraction;

interface IWizardStepRegistry
{
    (Type VmType, Type ViewType) Lookup(IWizardUiStep step);
}
