/*
 * Pairs a wizard step with the route string used to show it, both fixed at construction.
 */
using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;

namespace Maui.Models;

public sealed class NavigationStepDisplayResult(IWizardUiStep step, string route) : IStepDisplayResult
{
    public IWizardUiStep Step { get; } = step;
    public string Route { get; } = route;
}
