using SharedInterface.Enums;

namespace SharedInterface.Models;

/// <summary>
/// Pure, in-memory state of the login dialog.
/// </summary>
public sealed record LoginState {

    /// <summary>
    /// A new state starts on the email screen with an empty email and no pending token or
    /// cooldowns.
    /// </summary>
    public LoginScreen Screen { get; init; } = LoginScreen.Email;

    public string Email { get; init; } = string.Empty;

    /// <summary>
    /// Null when no third-party sign-in is in progress.
    /// </summary>
    public string? PendingGoogleIdToken { get; init; }

    /// <summary>
    /// Absolute instant when the code-resend button becomes clickable again.
    /// </summary>
    public DateTimeOffset? CodeResendAvailableAt { get; init; }

    /// <summary>
    /// Same as <see cref="CodeResendAvailableAt"/>, for the
    /// activation-resend button.
    /// </summary>
    public DateTimeOffset? ActivationResendAvailableAt { get; init; }

    public bool EmailRevisited { get; init; }
}
