using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Navigation;
using Domain.Wizard;
using Common.Wizards;

namespace Infrastructure.Abstraction;

#region Generic Adapter Interface

/// <summary>
/// Contract for converting domain objects to UI steps and applying UI inputs back to domain.
/// TElement: Domain object type
/// TStep: UI step type returned
/// TInput: Input type from UI
/// </summary>
internal interface IWizardStepAdapter<in TElement, in TInput, out TStep> : IWizardStepAdapter
{
    TStep MapToStep(TElement element, PitFormDraft draft);
    StepApplyResult ApplyInput(TElement element, TInput input);
}

/// <summary>
/// Non-generic base interface for storing adapters in collections
/// </summary>
internal interface IWizardStepAdapter
{
    /// <summary>
    /// Factories test CanMap and CanApply before calling the matching MapToStep or ApplyInput, so
    /// both kinds of check must agree with what the adapter really handles.
    /// </summary>
    bool CanMap(ElementType elementType, IElement element);
    bool CanMap(SubWizardType subWizardType);
    bool CanApply<TInput>(ElementType elementType, IElement element, TInput input);
    bool CanApply<TInput>(SubWizardType subWizardType, TInput input);

    /// <summary>
    /// Untyped entry points used where adapters are held in collections; each should reach the same
    /// logic as the typed members.
    /// </summary>
    IWizardUiStep MapToStep(IElement element, PitFormDraft draft);
    IWizardUiStep MapToStep(ISubWizard subwizard, PitFormDraft draft);
    StepApplyResult ApplyInput<TInput>(IElement element, TInput input);
    StepApplyResult ApplyInput<TInput>(ISubWizard subwizard, TInput input);
}
#endregion
