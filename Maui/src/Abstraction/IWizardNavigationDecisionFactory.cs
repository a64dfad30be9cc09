/*
 * Declares whether a step is a navigation step and which route string it maps to.
 */
using ApplicationLogic.Models.WizardsSteps;

namespace Maui.Abstraction;

public interface IWizardNavigationDecisionFactory
{
    bool IsNavigationStep(IWizardUiStep step);
    string GetRouteForStep(IWizardUiStep step);
}
