/*
 * Declares mapping a whole wizard UI step, with a map context, to a sequence of field view models.
 */
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Maui.Models;

namespace Maui.Abstraction;

public interface IWizardFieldMapper
{
    IEnumerable<IWizardFieldViewModel> MapStep(
        IWizardUiStep step,
        WizardFieldMapContext context);
}
