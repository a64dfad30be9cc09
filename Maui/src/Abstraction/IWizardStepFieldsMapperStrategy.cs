/*
 * Declares a per-step strategy: CanHandle tests an IWizardUiStep, and Map produces its field view
 * models using the map context.
 */
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Maui.Models;

namespace Maui.Abstraction;

public interface IWizardStepFieldsMapperStrategy
{
    bool CanHandle(IWizardUiStep step);

    IEnumerable<IWizardFieldViewModel> Map(
        IWizardUiStep step,
        WizardFieldMapContext context);
}
