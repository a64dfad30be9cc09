/*
 * Maps a question-form step by giving each question to the first question mapper that accepts it.
 * When the question has a title, a section header is emitted before its fields. A question that no
 * mapper accepts is skipped, title included. Every produced view model that is question-scoped
 * receives the question's key and visibility before it is yielded.
 */
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsObjects;
using Maui.Abstraction;
using Maui.Models;
using Maui.ViewModels.Wizard;

namespace Maui.Mappers;

/// <summary>
/// Mapper for QuestionFormStep — orchestrates child IFormQuestionMapperStrategy handlers per FormQuestion.
/// </summary>
public class QuestionFormStepMapper : IWizardStepFieldsMapperStrategy
{
    private readonly IEnumerable<IFormQuestionMapperStrategy> questionMappers;

    public QuestionFormStepMapper(IEnumerable<IFormQuestionMapperStrategy> questionMappers)
    {
        this.questionMappers = questionMappers;
    }

    public bool CanHandle(IWizardUiStep step)
        => step is QuestionFormStep { Questions: { Count: > 0 } };

    public IEnumerable<IWizardFieldViewModel> Map(IWizardUiStep step, WizardFieldMapContext ctx)
    {
        var question = (QuestionFormStep)step;

        foreach (var formQuestion in question.Questions)
        {
            // The first match wins. If two mappers accept the same question, the order of the
            // injected sequence decides.
            var mapper = questionMappers.FirstOrDefault(m => m.CanHandle(formQuestion));
            if (mapper is null) continue;

            if (!string.IsNullOrEmpty(formQuestion.Title))
                yield return SectionHeaderFieldViewModel.ForQuestion(formQuestion);

            foreach (var viewModel in mapper.Map(formQuestion, step.StepId, ctx))
            {
                if (viewModel is IQuestionScopedWizardField scoped)
                    scoped.SetQuestionScope(formQuestion.Key, formQuestion.Visible);

                yield return viewModel;
            }
        }
    }
}
