/*
 * Immutable wizard UI step carrying a named form's input and its questions.
 */
namespace ApplicationLogic.Models.WizardsSteps;

public record WizardInputFormStep(
    string StepId,
    string UniqueId,
    string Title,
    string FormName,
    FormInput Input,
    IReadOnlyCollection<FormQuestion> Questions) : IWizardUiStep;
