using System.Diagnostics.CodeAnalysis;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
///     Defines conditions regarding <see cref="AttachmentSelectorStep"/>
/// </summary>
[SuppressMessage("csharpsquid", "S4487", Justification = "Not intended to be used")]
public sealed record AttachmentPayerData(bool Available, bool Enabled, bool Checked, int Number, int NumberLimit);
