/*
 * Immutable record for one end tile; record equality compares all eleven fields, State included.
 */
namespace SharedInterface.Models;

public sealed record UltimateEndTileItem(
    string Key,
    string Group,
    string Person,
    string Number,
    string Label,
    string Title,
    string Text,
    Enums.UltimateEndTileState State,
    string Badge,
    bool IsPayment,
    string Note);
