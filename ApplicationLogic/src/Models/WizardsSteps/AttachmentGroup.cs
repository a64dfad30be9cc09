using System.Diagnostics.CodeAnalysis;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// A collection of <see cref="AttachmentItem"/> that are about the same type of <see cref="Code.Form"/>.
/// This type of collection is used to make the available AttachmentItems more understandable for the user.
/// </summary>
[SuppressMessage("csharpsquid", "S4487", Justification = "Not intended to be used")]
public sealed record AttachmentGroup(string FormName, bool IsPayerAvailable, bool IsSpouseAvailable, IReadOnlyCollection<AttachmentItem> Items);
