using SharedInterface.Enums;

namespace SharedInterface.Abstraction;

/// <summary>
/// The login dialog's state shared by its screens: each value is pushed to subscribers as it
/// changes, and Completed tells once the user is in.
/// </summary>
public interface ILoginStore
{
    IObservable<LoginScreen> Screen { get; }
    IObservable<string> Email { get; }
    IObservable<string?> PendingGoogleIdToken { get; }
    IObservable<DateTimeOffset?> CodeResendAvailableAt { get; }
    IObservable<DateTimeOffset?> ActivationResendAvailableAt { get; }
    IObservable<LoginCompletion> Completed { get; }

    void Reset();
    void ChangeEmail();
    void BackToPassword();
    void MoveTo(LoginScreen screen, string email);
    void MoveToCode(DateTimeOffset? codeResendAvailableAt);
    void MoveToGoogleRegistration(string? email, string pendingIdToken);
    void Complete(LoginCompletion completion);
    void SetCodeResendAvailableAt(DateTimeOffset? availableAt);
    void SetActivationResendAvailableAt(DateTimeOffset? availableAt);
}
