using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;
using Maui.Models;
using Maui.ViewModels.Steps;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace Maui.Factories;

/// <summary>
/// WizardStepFactory class that implements the IWizardStepFactory interface. 
/// It is responsible for creating instances of wizard step view models and their corresponding view controls based on the given step type.
/// </summary>
/// <param name="sp"></param>
/// <param name="registry"></param>
internal class WizardStepFactory(IServiceProvider sp, IWizardStepRegistry registry) : IWizardStepFactory
{
    /// <summary>
    /// Creates an asynchronous operation that yields a tuple containing the wizard step view model and its associated view control.
    /// </summary>
    /// <param name="step"></param>
    /// <param name="isSubWizard"></param>
    /// <param name="errorFieldKey"></param>
    /// <returns></returns>
    public async Task<(IWizardStepViewModel Vm, View View)> CreateAsync(IWizardUiStep step, bool isSubWizard, string errorFieldKey)
    {
        // The registry maps the step to the view model and view types to resolve.
        var (vmType, viewType) = registry.Lookup(step);

        // The casts throw if a registered type does not implement IWizardStepViewModel or derive
        // from View.
        var vm = (IWizardStepViewModel)sp.GetRequiredService(vmType);
        // The view model is fully initialized before the view receives it as its binding context,
        // so the first bindings see initialized state.
        await vm.InitializeAsync(step, isSubWizard, errorFieldKey);

        var view = (View)sp.GetRequiredService(viewType);
        view.BindingContext = vm;

        return (vm, view);
    }
}
