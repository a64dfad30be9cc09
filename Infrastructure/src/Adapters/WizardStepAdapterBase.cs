/*
 * Base for step adapters, where concrete adapters supply the element type and sub-wizard type they
 * handle plus typed MapToStep and ApplyInput. The matching checks let callers pick an adapter by
 * element type or by sub-wizard type, optionally also requiring the input to be a TInput. The
 * untyped interface members cast the element or sub-wizard to TElement through object and forward
 * it to the typed methods.
 */
using ApplicationLogic.Models.WizardsSteps;
using Common.Navigation;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Abstraction;

namespace Infrastructure.Adapters;

internal abstract partial class WizardStepAdapterBase<TElement, TInput, TStep> : IWizardStepAdapter<TElement, TInput, TStep>
    where TElement : class
{
    protected abstract Common.ElementType? SupportedElementType { get; }

    protected abstract SubWizardType? SupportedSubWizardType { get; }

    public virtual bool CanMap(Common.ElementType elementType, IElement element)
    {
        return SupportedElementType == elementType;
    }

    public bool CanMap(SubWizardType subWizardType)
    {
        return SupportedSubWizardType == subWizardType;
    }

    /// <summary>
    /// Both the element-type match and the input's runtime type must hold; an input of another type
    /// rejects the adapter even when the element type matches.
    /// </summary>
    public virtual bool CanApply<TActualInput>(Common.ElementType elementType, IElement element, TActualInput input)
    {
        return CanMap(elementType, element) && input is TInput;
    }

    public virtual bool CanApply<TActualInput>(SubWizardType subWizardType, TActualInput input)
    {
        return CanMap(subWizardType) && input is TInput;
    }

    public abstract TStep MapToStep(TElement element, PitFormDraft draft);

    public abstract StepApplyResult ApplyInput(TElement element, TInput input);

    ApplicationLogic.Models.WizardsSteps.IWizardUiStep IWizardStepAdapter.MapToStep(IElement element,
        PitFormDraft draft)
    {
        // The element must really be a TElement and the step must implement IWizardUiStep;
        // otherwise the casts throw InvalidCastException.
        return (ApplicationLogic.Models.WizardsSteps.IWizardUiStep)(object)MapToStep((TElement)(object)element, draft)!;
    }

    ApplicationLogic.Models.WizardsSteps.IWizardUiStep IWizardStepAdapter.MapToStep(ISubWizard subwizard,
        PitFormDraft draft)
    {
        return MapToStepFromSubWizard(subwizard, draft);
    }

    StepApplyResult IWizardStepAdapter.ApplyInput<TActualInput>(ISubWizard subwizard,
        TActualInput input)
        => this.ApplyInputFromSubWizard(subwizard, input);

    /// <summary>
    /// Overridable for adapters whose sub-wizard is not itself a TElement; the default cast throws
    /// when it is not.
    /// </summary>
    protected virtual ApplicationLogic.Models.WizardsSteps.IWizardUiStep MapToStepFromSubWizard(
        ISubWizard subwizard,
        PitFormDraft draft)
    {
        return (ApplicationLogic.Models.WizardsSteps.IWizardUiStep)(object)MapToStep((TElement)(object)subwizard, draft)!;
    }
}
