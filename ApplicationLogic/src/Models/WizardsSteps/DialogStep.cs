/*
 * Holds the data for a wizard step that shows a dialog: two identifiers, a title and an optional
 * message, all set once by the constructor and read-only afterwards.
 */
using System.Diagnostics.CodeAnalysis;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// A <see cref="IWizardUiStep"/> that shows the user a simple dialog.
/// </summary>
[SuppressMessage("csharpsquid", "S4487", Justification = "Not intended to be used")]
public sealed class DialogStep : IWizardUiStep
{
    public string StepId { get; }

    public string UniqueId { get; }

    public string Title { get; }

    /// <summary>
    /// May be null, and the constructor stores it without any check.
    /// </summary>
    public string? Message { get; }

    public DialogStep(string stepId,
        string uniqueId,
        string title,
        string? message)
    {
        StepId = stepId;
        UniqueId = uniqueId;
        Title = title;
        Message = message;
    }
}
