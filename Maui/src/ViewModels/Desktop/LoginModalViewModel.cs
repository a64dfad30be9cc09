using System.Reactive.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Services;
using Maui.ViewModels.Login;
using SharedInterface.Abstraction;
using SharedInterface.Enums;

namespace Maui.ViewModels.Desktop;

public sealed partial class LoginModalViewModel : ObservableObject, IModalViewModel<bool>
{
    private readonly INavigationService navigationService;
    private readonly ILoginStore loginStore;
    private readonly AuthStateNotifier authStateNotifier;
    private readonly TaskCompletionSource<bool> resultSource = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private IDisposable? completion;

    public LoginFormViewModel Form { get; }

    public Task<bool> Result => resultSource.Task;

    public LoginModalViewModel(INavigationService navigationService, ILoginStore loginStore,
        AuthStateNotifier authStateNotifier, LoginFormViewModel form)
    {
        this.navigationService = navigationService;
        this.loginStore = loginStore;
        this.authStateNotifier = authStateNotifier;
        Form = form;
    }

    /// <summary>
    /// Any earlier subscription is disposed first, so reopening does not leave two listeners that
    /// could each close the modal.
    /// </summary>
    public Task OnOpenedAsync()
    {
        Form.Start();
        completion?.Dispose();
        // Take(1) closes the modal only on the first completion signal; FromAsync runs the close
        // as part of the subscription. A new account (signed in by its registration, which
        // listeners are told of) is first activated with the mailed code on the form's activation
        // screen, whose completion then closes the modal.
        completion = loginStore.Completed
            .Do(c =>
            {
                if (c != LoginCompletion.Registered) return;
                authStateNotifier.NotifyChanged();
                loginStore.MoveTo(LoginScreen.Activation, Form.RegisterScreen.Email);
            })
            .Where(c => c != LoginCompletion.Registered)
            .Take(1)
            .SelectMany(_ => Observable.FromAsync(() => CloseAsync(loggedIn: true)))
            .Subscribe();
        return Task.CompletedTask;
    }

    [RelayCommand]
    private Task CancelAsync() => CloseAsync(loggedIn: false);

    /// <summary>
    /// The subscription is released and the form stopped before the modal is popped, so a late
    /// completion signal cannot start a second close.
    /// </summary>
    private async Task CloseAsync(bool loggedIn)
    {
        completion?.Dispose();
        completion = null;
        Form.Stop();
        if (loggedIn)
        {
            // Listeners are told about the new sign-in state only on success, and before the modal
            // closes.
            authStateNotifier.NotifyChanged();
        }
        await navigationService.PopModalAsync();
        resultSource.TrySetResult(loggedIn);
    }
}
