/*
 * Bundles a wizard step with the view model and view that show it inline, all three fixed at
 * construction.
 */
using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;
using Maui.ViewModels.Steps;

namespace Maui.Models;

public sealed class InlineStepDisplayResult(IWizardStepViewModel viewModel, View view, IWizardUiStep step) : IStepDisplayResult
{
    public IWizardStepViewModel ViewModel { get; } = viewModel;
    public View View { get; } = view;
    public IWizardUiStep Step { get; } = step;
}
