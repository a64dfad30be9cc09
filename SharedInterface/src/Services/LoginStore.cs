/*
 * Holds one immutable LoginState and replaces it with a record copy on every change. Each exposed
 * stream projects one field, so a subscriber gets the current value at once and then only real
 * changes. Completed stands apart and carries no state.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using SharedInterface.Abstraction;
using SharedInterface.Enums;
using SharedInterface.Models;

namespace SharedInterface.Services;

/// <summary>
/// Keeps the login dialog's LoginState; every move replaces the state, and each observable pushes
/// its value when it changes.
/// </summary>
internal sealed class LoginStore : ILoginStore
{
    /// <summary>
    /// A BehaviorSubject replays its latest state to each new subscriber, and Update reads its
    /// Value, so it must always hold a state.
    /// </summary>
    private readonly BehaviorSubject<LoginState> state = new(new LoginState());
    /// <summary>
    /// A plain Subject keeps nothing, so only subscribers present when Complete runs see a
    /// completion.
    /// </summary>
    private readonly Subject<LoginCompletion> completed = new();

    public IObservable<LoginScreen> Screen => Select(s => s.Screen);
    public IObservable<string> Email => Select(s => s.Email);
    public IObservable<string?> PendingGoogleIdToken => Select(s => s.PendingGoogleIdToken);
    public IObservable<DateTimeOffset?> CodeResendAvailableAt => Select(s => s.CodeResendAvailableAt);
    public IObservable<DateTimeOffset?> ActivationResendAvailableAt => Select(s => s.ActivationResendAvailableAt);
    public IObservable<LoginCompletion> Completed => completed;

    public void Reset() => state.OnNext(new LoginState());

    /// <summary>
    /// Back to the e-mail screen with the e-mail kept for correction; a pending Google sign-in is
    /// dropped.
    /// </summary>
    public void ChangeEmail() => Update(s => s with { Screen = LoginScreen.Email, PendingGoogleIdToken = null, EmailRevisited = true });

    public void BackToPassword() => Update(s => s with { Screen = LoginScreen.Password });

    /// <summary>
    /// Only the screen and e-mail change; a pending Google token and resend times carry over.
    /// </summary>
    public void MoveTo(LoginScreen screen, string email) => Update(s => s with { Screen = screen, Email = email });

    public void MoveToCode(DateTimeOffset? codeResendAvailableAt) =>
        Update(s => s with { Screen = LoginScreen.Code, CodeResendAvailableAt = codeResendAvailableAt });

    /// <summary>
    /// A null e-mail keeps the one already entered.
    /// </summary>
    public void MoveToGoogleRegistration(string? email, string pendingIdToken) =>
        Update(s => s with { Screen = LoginScreen.GoogleRegister, Email = email ?? s.Email, PendingGoogleIdToken = pendingIdToken });

    public void Complete(LoginCompletion completion) => completed.OnNext(completion);

    public void SetCodeResendAvailableAt(DateTimeOffset? availableAt) => Update(s => s with { CodeResendAvailableAt = availableAt });

    public void SetActivationResendAvailableAt(DateTimeOffset? availableAt) => Update(s => s with { ActivationResendAvailableAt = availableAt });

    /// <summary>
    /// Each change starts from the latest state, so any field the change leaves out is kept.
    /// </summary>
    private void Update(Func<LoginState, LoginState> change) => state.OnNext(change(state.Value));

    /// <summary>
    /// Repeats are dropped by default equality, so SetCodeResendAvailableAt does not re-emit
    /// Screen.
    /// </summary>
    private IObservable<T> Select<T>(Func<LoginState, T> value) => state.Select(value).DistinctUntilChanged();
}
