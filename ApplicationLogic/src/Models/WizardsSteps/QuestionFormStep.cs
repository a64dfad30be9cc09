using ApplicationLogic.Models.WizardsObjects;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// Question form step. Shows a list of questions as a form.
/// </summary>
public record QuestionFormStep(
    string StepId,
    string UniqueId,
    string Title,
    string FormName,
    IReadOnlyList<FormQuestion> Questions
) : IWizardUiStep;
