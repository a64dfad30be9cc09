/*
 * Declares creating a step view model and its view together as a tuple, with an optional error
 * field key.
 */
using ApplicationLogic.Models.WizardsSteps;
using Maui.ViewModels.Steps;

namespace Maui.Abstraction;

public interface IWizardStepFactory
{
    Task<(IWizardStepViewModel Vm, View View)> CreateAsync(
        IWizardUiStep step,
        bool isSubWizard,
        string? errorFieldKey);
}
