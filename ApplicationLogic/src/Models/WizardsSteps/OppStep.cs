/*
 * Holds one OPP wizard step: the identifiers and title that IWizardUiStep requires, plus KRS
 * number, specific object, consent, amount and percent values, all set once by the constructor and
 * read-only afterwards.
 */
namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// A wizard step model for the OPP wizard step.
/// </summary>
public class OppStep : IWizardUiStep
{
    public string StepId { get; }
    public string UniqueId { get; }
    public string Title { get; }
    public string KRSNumber { get; }
    public string SpecificObject { get; }
    public bool Consent { get; }
    public string Amount { get; }
    public IReadOnlyDictionary<string, string> PercentValues { get; }
    /// <summary>
    /// Stores each argument as given, with no null or format checks.
    /// </summary>
    public OppStep(
        string stepId, 
        string uniqueId, 
        string title, 
        string kRSNumber, 
        string specificObject, 
        bool consent, 
        string amount, 
        IReadOnlyDictionary<string, string> percentValues)
    {
        StepId = stepId;
        UniqueId = uniqueId;
        Title = title;
        KRSNumber = kRSNumber;
        SpecificObject = specificObject;
        Consent = consent;
        Amount = amount;
        PercentValues = percentValues;
    }
}
