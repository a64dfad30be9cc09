/*
 * Declares a factory that picks a step adapter by element type and element, or by type arguments.
 * It also applies an input to an element and returns a StepApplyResult.
 */
using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Navigation;

namespace Infrastructure.Abstraction
{
    internal interface IWizardStepAdapterFactory
    {
        IWizardStepAdapter GetForElement(ElementType elementType, IElement element);
        IWizardStepAdapter<TElement, TInput, TStep> Get<TElement, TInput, TStep>();
        StepApplyResult ApplyInput<TInput>(ElementType elementType, IElement element, TInput input);
    }
}
