using SharedInterface.Enums;
namespace SharedInterface.Models;

/// <summary>
/// Represents a user-facing setup action for Ultimate Einde.
/// </summary>
/// <param name="Action">Action to execute.</param>
/// <param name="DeclarationKey">Key of the declaration item the action belongs to.</param>
/// <param name="Value">Value associated with the action.</param>
public sealed record UltimateEndActionItem(UltimateEndAction Action, string DeclarationKey, string Value);
