/*
 * Wraps a read-only collection of attachment changes as one input.
 */
namespace ApplicationLogic.Models.WizardsInputs;

public sealed record AttachmentSelectorInput(
    IReadOnlyCollection<AttachmentChange> Changes
);
