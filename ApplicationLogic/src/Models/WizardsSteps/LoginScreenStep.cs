namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// A wizard step model for the login screen.
/// </summary>
public sealed record LoginScreenStep(
    string StepId,
    string UniqueId,
    string Title,
    bool IsLoggedIn) : IWizardUiStep, ILogoutVisibilityStep
{
    /// <inheritdoc />
    public bool IsLogoutButtonVisible => false;
}
