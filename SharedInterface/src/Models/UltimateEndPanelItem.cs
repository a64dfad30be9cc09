/*
 * Immutable data carrier for one end panel: ranked, toned text blocks, a labelled box, optional
 * actions and a nested authorization item.
 */
namespace SharedInterface.Models;

/// <summary>
/// PrimaryAction is nullable, so a panel may have no primary action; nothing here stops both box
/// flags from being true.
/// </summary>
public sealed record UltimateEndPanelItem(
    string Key,
    int Rank,
    Enums.UltimateEndPanelTone Tone,
    string DeclarationKey,
    string Eyebrow,
    string Who,
    string Pill,
    string Code,
    string Title,
    string Text,
    string Comment,
    string BoxLabel,
    string BoxValue,
    string BoxText,
    bool IsBoxPayment,
    bool IsBoxEmail,
    Enums.UltimateEndAction? PrimaryAction,
    string PrimaryText,
    bool IsPrintVisible,
    string PrintText,
    bool IsCoffeeVisible,
    string Hint,
    UltimateEndAuthorizationItem Authorization);
