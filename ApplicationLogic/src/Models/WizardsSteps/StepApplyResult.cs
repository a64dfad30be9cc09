using ApplicationLogic.Models.WizardsStepsUpdates;


namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// Solidne wyniki dla procesu wizarda
/// </summary>
public sealed class StepApplyResult
{
    /// <summary>
    /// Numer wersji procesu wizarda
    /// </summary>
    public long Version { get; set; }

    /// <summary>
    /// Słownik błędów walidacji dla <see cref="IWizardUiStep.StepId"/> -> komunikat błędu.
    /// </summary>
    public IReadOnlyDictionary<string, string> Errors { get; init; } =
        new Dictionary<string, string>();

    /// <summary>
    /// Opcjonalny patch dla bieżącego kroku.
    /// </summary>
    public IStepUpdate? Update { get; init; }

    /// <summary>
    /// Zwraca obiekt z brakiem błędów i brakiem patcha.
    /// </summary>
    public static StepApplyResult Empty => new();

    /// <summary>
    /// Tworzy obiekt z błędami walidacji
    /// </summary>
    public static StepApplyResult WithErrors(IReadOnlyDictionary<string, string> errors) => new()
    {
        Errors = errors
    };

    /// <summary>
    /// Tworzy obiekt z pojedynczymi zmianami
    /// </summary>
    public static StepApplyResult WithFieldUpdates(IReadOnlyList<WizardUpdate> updates) => new()
    {
        Update = new FieldStepUpdate(updates)
    };

    /// <summary>
    /// Tworzy obiekt z pełnym krokiem
    /// </summary>
    public static StepApplyResult WithFullStep(IWizardUiStep step) => new()
    {
        Update = new FullStepUpdate(step)
    };
}
