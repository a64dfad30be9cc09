/*
 * Maps each step type to a function that returns its view model and view types. Registering a step
 * type again replaces its earlier entry.
 */
using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;
using Maui.ViewModels.Steps;
using Microsoft.Maui.Storage;

namespace Maui.Mappers;

class WizardStepRegistry : IWizardStepRegistry
{
    private readonly Dictionary<Type, Func<IWizardUiStep, (Type vm, Type v)>> map = new();

    public void Register<TStep, TViewModel, TView>()
        where TStep : IWizardUiStep
        where TViewModel : IWizardStepViewModel
        where TView : View
    {
        map[typeof(TStep)] = _ => (typeof(TViewModel), typeof(TView));
    }

    public void Register<TStep>(Func<TStep, (Type vm, Type v)> resolver)
        where TStep : IWizardUiStep
    {
        map[typeof(TStep)] = step => resolver((TStep)step);
    }

    public (Type VmType, Type ViewType) Lookup(IWizardUiStep step)
    {
        // The lookup matches the step's exact runtime type, so a subclass of a registered step
        // type is not found and throws InvalidOperationException.
        if (!map.TryGetValue(step.GetType(), out var fn))
            throw new InvalidOperationException($"No view registered for step {step.GetType().Name}");
        return fn(step);
    }
}
