/*
 * Fetches the current step from the main or sub-wizard flow and wraps it in one of three display
 * results. Dialog steps are checked first. Steps that the decision factory marks as navigation get
 * a route. Any other step gets a view model and view from the step factory, which also receives
 * the key of the field to show an error on. The three public methods differ only in the flow they
 * choose and the error key they pass.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;
using Maui.Models;
using Maui.ViewModels.Steps;
using Microsoft.Maui.Controls;

namespace Maui.Services;

public class WizardStepLoadingService(
    IAsyncWizardFlowServiceDecorator wizardFlowService,
    IAsyncSubWizardFlowServiceDecorator subWizardFlowService,
    IWizardStepFactory wizardStepFactory,
    IWizardNavigationDecisionFactory wizardNavigationDecisionFactory) : IWizardStepLoadingService
{
    public Task<IStepDisplayResult> LoadCurrentStepAsync(bool isSubWizard)
    {
        return LoadStepCoreAsync(isSubWizard, errorFieldKey: null);
    }

    public Task<IStepDisplayResult> LoadCurrentStepWithErrorAsync(string fieldKey, bool isSubWizard)
    {
        return LoadStepCoreAsync(isSubWizard, errorFieldKey: fieldKey);
    }
    
    public Task<IStepDisplayResult> LoadSubWizardAsync() => LoadStepCoreAsync(isSubWizardContext: true, errorFieldKey: null);
    
    private async Task<IStepDisplayResult> LoadStepCoreAsync(bool isSubWizardContext, string? errorFieldKey)
    {
        var step = isSubWizardContext
            ? await subWizardFlowService.GetCurrentStepAsync()
            : await wizardFlowService.GetCurrentStepAsync();

        // Because this check comes first, a dialog step never reaches the navigation check.
        if (step is DialogStep dialog)
            return new DialogStepDisplayResult(dialog);
        
        if (wizardNavigationDecisionFactory.IsNavigationStep(step))
        {
            var route = wizardNavigationDecisionFactory.GetRouteForStep(step);
            return new NavigationStepDisplayResult(step, route);
        }

        // errorFieldKey is null for LoadCurrentStepAsync and LoadSubWizardAsync, and only
        // LoadCurrentStepWithErrorAsync supplies one.
        var (viewModel, view) = await wizardStepFactory.CreateAsync(
            step, isSubWizardContext, errorFieldKey);
        
        return new InlineStepDisplayResult(viewModel, view, step);
    }
}
