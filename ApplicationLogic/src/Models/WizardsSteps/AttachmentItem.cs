using System.Diagnostics.CodeAnalysis;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// An item that represents an Attachment Form, which can be <see cref="AttachmentSelectorStep"/>'s user selectable or not.
/// The item is selectable using <see cref="AttachmentPayerData"/>
/// </summary>
[SuppressMessage("csharpsquid", "S4487", Justification = "Not intended to be used")]
public sealed record AttachmentItem(string Name, string Code, AttachmentPayerData Payer, AttachmentPayerData Spouse);
