using System.Diagnostics.CodeAnalysis;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// A <see cref="IWizardUiStep"/> that allows the user to select a list of attachments, possibly grouped together by <see cref="AttachmentGroup"/>.
/// </summary>
[SuppressMessage("csharpsquid", "S4487", Justification = "Not intended to be used")]
public sealed record AttachmentSelectorStep(
    string StepId,
    string UniqueId,
    string Title,
    IReadOnlyCollection<AttachmentGroup> Groups)
    : IWizardUiStep;
