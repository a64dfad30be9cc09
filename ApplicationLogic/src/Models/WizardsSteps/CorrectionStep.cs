using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// A <see cref="IWizardUiStep"/> used for UI initialization that allows the user to define if a Wizard should have a correction/amendment type.
/// </summary>
public class CorrectionStep : IWizardUiStep
{
    public string StepId { get; }

    public string UniqueId { get; }

    public string Title { get; }

    /// <summary>
    /// Null when the user has not yet chosen a filing purpose; the step only carries the value and
    /// checks nothing.
    /// </summary>
    public FilingPurposeInput? FilingPurpose { get; }

    /// <summary>
    /// Nullable like the purpose; the constructor accepts any combination, so a correction type may
    /// be set without a correction purpose.
    /// </summary>
    public CorrectionTypeInput? CorrectionType { get; }

    /// <summary>
    /// Free text, null when no reason was entered.
    /// </summary>
    public string? CorrectionReason { get; }

    public CorrectionStep(string stepId,
        string uniqueId,
        string title,
        FilingPurposeInput? filingPurpose,
        CorrectionTypeInput? correctionType,
        string? correctionReason)
    {
        this.StepId = stepId;
        this.UniqueId = uniqueId;
        this.Title = title;
        this.FilingPurpose = filingPurpose;
        this.CorrectionType = correctionType;
        this.CorrectionReason = correctionReason;
    }
}
