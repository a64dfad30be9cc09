using System.Collections.Generic;
namespace SharedInterface.Models;

/// <summary>
/// Represents a user-facing Ultimate Einde explanation message.
/// </summary>
public sealed record UltimateEndAuthorizationItem(
    string Title,
    string Subtitle,
    string Identifier,
    string Name,
    string? BirthDate,
    string Income,
    IReadOnlyList<string> NextSteps);
