/*
 * Declares a strategy pair: CanHandle tests a FormQuestion, and Map turns it into zero or more
 * field view models for a step.
 */
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;

namespace Maui.Abstraction;

public interface IFormQuestionMapperStrategy
{
    bool CanHandle(FormQuestion question);

    IEnumerable<IWizardFieldViewModel> Map(
        FormQuestion question,
        string stepId,
        Models.WizardFieldMapContext ctx);
}
