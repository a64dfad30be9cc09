using ApplicationLogic.Models.WizardsSteps;
using Common.Navigation;
using Common.Wizards;
using Infrastructure.Abstraction;

namespace Infrastructure.Adapters;

internal abstract partial class WizardStepAdapterBase<TElement, TInput, TStep>
{
    /// <summary>
    /// The same double cast as MapToStep: a wrong element or input type throws
    /// InvalidCastException, so factories check CanApply first.
    /// </summary>
    StepApplyResult IWizardStepAdapter.ApplyInput<TActualInput>(IElement element, TActualInput input)
    {
        return ApplyInput((TElement)(object)element, (TInput)(object)input!);
    }

    /// <summary>
    /// By default a sub-wizard is cast straight to TElement and the input to TInput; adapters whose
    /// sub-wizards are not TElement override this.
    /// </summary>
    protected virtual StepApplyResult ApplyInputFromSubWizard<TActualInput>(ISubWizard subwizard, TActualInput input)
    {
        return ApplyInput((TElement)(object)subwizard, (TInput)(object)input!);
    }
}
