namespace SharedInterface.Models;

/// <summary>
/// Represents a row in the Ultimate Einde declaration overview.
/// </summary>
/// <param name="Key">Key of the row.</param>
/// <param name="FormName">Aangiftebiljet label shown in the row.</param>
/// <param name="Person">Aanvrager or Partner label shown in the row.</param>
/// <param name="Amount">Amount shown in the row.</param>
/// <param name="IsPayment">True when the amount is an amount due ('Te betalen'); false when refundable ('Terug te ontvangen').</param>
/// <param name="Transfer">Transfer details, if any.</param>
/// <param name="RefundNote">Refund reminder, if any.</param>
public sealed record UltimateEndDeclarationRowItem(string Key, string FormName, string Person, string Amount, bool IsPayment, UltimateEndTransferItem? Transfer, string? RefundNote);
