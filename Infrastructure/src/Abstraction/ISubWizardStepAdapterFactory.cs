/*
 * Declares a factory that picks a step adapter by sub-wizard type or by type arguments. It also
 * applies an input to a sub-wizard and returns a StepApplyResult.
 */
using ApplicationLogic.Models.WizardsSteps;
using Common.Wizards;

namespace Infrastructure.Abstraction
{
    internal interface ISubWizardStepAdapterFactory
    {
        IWizardStepAdapter GetForElement(SubWizardType subWizardType);
        IWizardStepAdapter<TElement, TInput, TStep> Get<TElement, TInput, TStep>();
        StepApplyResult ApplyInput<TInput>(SubWizardType subWizardType, ISubWizard subwizard, TInput input);
    }
}
