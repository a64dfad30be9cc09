using ApplicationLogic.Models.WizardsObjects;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// A wizard step model with a list of questions.
/// </summary>
/// <param name="StepId">The unique identifier of the step in the wizard definition.</param>
/// <param name="UniqueId">Unique identifier of the step, used with 'VisibleOn" property in the wizard definition.</param>
/// <param name="Title">The title of the step, displayed in the top menu.</param>
/// <param name="Fields">The list of fields on the step.</param>
public record PageFormStep(
    string StepId,
    string UniqueId,
    string Title,
    IReadOnlyList<WizardField> Fields,
    string FormName,
    string TaxPayer,
    string SubName = "") : IWizardUiStep;
