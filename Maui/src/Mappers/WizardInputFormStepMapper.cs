/*
 * Turns an input form step into a lazy sequence of field view models. It first yields one entry
 * per input entry, then, for each question, a title header and the fields from the first question
 * mapper that accepts it. Questions that no mapper handles are skipped entirely, headers included.
 */
using Maui.Abstraction;
using Maui.Models;
using Maui.ViewModels.Wizard;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;

namespace Maui.Mappers;

public class WizardInputFormStepMapper : IWizardStepFieldsMapperStrategy
{
    private readonly IEnumerable<IFormQuestionMapperStrategy> questionMappers;
    private readonly IWizardFieldViewModelFactory wizardFieldViewModelFactory;


    public WizardInputFormStepMapper(IEnumerable<IFormQuestionMapperStrategy> questionMappers,
        IWizardFieldViewModelFactory wizardFieldViewModelFactory)
    {
        this.questionMappers = questionMappers;
        this.wizardFieldViewModelFactory = wizardFieldViewModelFactory;
    }

    public bool CanHandle(IWizardUiStep step) => step is WizardInputFormStep;

    public IEnumerable<IWizardFieldViewModel> Map(
        IWizardUiStep step,
        WizardFieldMapContext ctx)
    {
        var wizardInputStep = (WizardInputFormStep)step;

        foreach (var d in wizardInputStep.Input.Entries)
        {
            yield return wizardFieldViewModelFactory.CreateInputEntry(d, wizardInputStep.StepId);
        }

        foreach (var question in wizardInputStep.Questions)
        {
            // The order in which mappers are registered matters, because the first one whose
            // CanHandle accepts the question is used.
            var mapper = questionMappers.FirstOrDefault(m => m.CanHandle(question));
            if (mapper is null) continue;

            if (!string.IsNullOrEmpty(question.Title))
                yield return SectionHeaderFieldViewModel.ForQuestion(question);

            foreach (var fieldVm in mapper.Map(question, step.StepId, ctx))
            {
                // Fields that implement the scoped interface get the question's key and visibility
                // before they are yielded.
                if (fieldVm is IQuestionScopedWizardField scoped)
                    scoped.SetQuestionScope(question.Key, question.Visible);

                yield return fieldVm;
            }
        }
    }
}
