/*
 * Immutable record of a step name and the offset-aware time it was entered.
 */
namespace ApplicationLogic.Models;

public sealed record StepEntry(
    string Step,
    DateTimeOffset EnteredAt
);
