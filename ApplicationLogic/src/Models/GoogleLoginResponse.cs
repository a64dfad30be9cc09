using ApplicationLogic.Enums;

namespace ApplicationLogic.Models;

/// <summary>
/// Outcome of a Google sign-in; Email is set when registration is required, Error when it failed.
/// </summary>
public sealed record GoogleLoginResponse(GoogleLoginOutcome Outcome, string? Email, ApiMessage? Error);
