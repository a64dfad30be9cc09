/*
 * Immutable record pairing a code with its display label; equality compares both.
 */
namespace ApplicationLogic.Models.WizardsObjects;

public sealed record ChooseWayAction(
    string Code,
    string Label
);
