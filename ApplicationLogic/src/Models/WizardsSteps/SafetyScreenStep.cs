namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// Safety screen step.
/// </summary>
public sealed record SafetyScreenStep(
    string StepId,
    string UniqueId,
    string Title,
    bool SentMode
) : IWizardUiStep;
