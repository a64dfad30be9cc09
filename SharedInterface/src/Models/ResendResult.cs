using ApplicationLogic.Models;

namespace SharedInterface.Models;

/// <summary>
/// Outcome of <c>Resend Code</c> / <c>Resend Activation Mail</c>.
/// </summary>
public sealed record ResendResult(
    bool Sent = false,
    ApiMessage? ApiError = null,
    DateTimeOffset? AvailableAt = null);
