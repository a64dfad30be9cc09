/*
 * Hosts seven login screen view models and switches between them as the store's screen stream
 * changes. Start resets the store and subscribes, and each emitted screen leaves the old one and
 * enters the new one. The form forwards submit to the active screen and maps Back to a store
 * action or the exit command by screen. Stop unsubscribes and leaves the active screen.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using global::Maui.Abstraction;
using SharedInterface.Abstraction;
using SharedInterface.Enums;

namespace Maui.ViewModels.Login;

public sealed partial class LoginFormViewModel : ObservableObject, IDisposable
{
    private readonly ILoginStore loginStore;
    private IDisposable? screenSubscription;
    /// <summary>
    /// Active screen that receives Enter, Leave and forwarded submits; it starts as the email
    /// screen before any screen is shown.
    /// </summary>
    private ILoginScreenViewModel? current;

    [ObservableProperty]
    private LoginScreen screen;

    public event EventHandler<LoginScreen>? ScreenChanged;

    public ICommand? ExitCommand { get; set; }
    public LoginEmailViewModel EmailScreen { get; }
    public LoginPasswordViewModel PasswordScreen { get; }
    public LoginCodeViewModel CodeScreen { get; }
    public LoginActivationViewModel ActivationScreen { get; }
    public LoginGoogleAccountViewModel GoogleAccountScreen { get; }
    public LoginRegisterViewModel RegisterScreen { get; }
    public LoginGoogleRegisterViewModel GoogleRegisterScreen { get; }

    public LoginFormViewModel(ILoginStore loginStore
        , LoginEmailViewModel emailScreen
        , LoginPasswordViewModel passwordScreen
        , LoginCodeViewModel codeScreen
        , LoginActivationViewModel activationScreen
        , LoginGoogleAccountViewModel googleAccountScreen
        , LoginRegisterViewModel registerScreen
        , LoginGoogleRegisterViewModel googleRegisterScreen)
    {
        this.loginStore = loginStore;
        EmailScreen = emailScreen;
        PasswordScreen = passwordScreen;
        CodeScreen = codeScreen;
        ActivationScreen = activationScreen;
        GoogleAccountScreen = googleAccountScreen;
        RegisterScreen = registerScreen;
        GoogleRegisterScreen = googleRegisterScreen;
        current = emailScreen;
    }

    public void Start()
    {
        // Disposing first keeps repeated Start calls from stacking subscriptions.
        screenSubscription?.Dispose();
        loginStore.Reset();
        screenSubscription = loginStore.Screen.Subscribe(Show);
    }

    public void Stop()
    {
        screenSubscription?.Dispose();
        screenSubscription = null;
        Leave();
    }

    public Task SubmitAsync()
        => current is ILoginSubmitViewModel { SubmitCommand: { } command } && command.CanExecute(null)
            ? command.ExecuteAsync(null)
            : Task.CompletedTask;

    [RelayCommand]
    private void Back()
    {
        switch (Screen)
        {
            case LoginScreen.Email:
                ExitCommand?.Execute(null);
                break;
            case LoginScreen.Code:
                loginStore.BackToPassword();
                break;
            // Every screen except Email and Code returns to the email step.
            default:
                loginStore.ChangeEmail();
                break;
        }
    }

    private void Show(LoginScreen screen)
    {
        // Leave runs on the old screen before current is replaced.
        Leave();
        Screen = screen;

        current = screen switch
        {
            LoginScreen.Password => PasswordScreen,
            LoginScreen.Code => CodeScreen,
            LoginScreen.Activation => ActivationScreen,
            LoginScreen.GoogleAccount => GoogleAccountScreen,
            LoginScreen.Register => RegisterScreen,
            LoginScreen.GoogleRegister => GoogleRegisterScreen,
            _ => EmailScreen
        };

        current.Enter();
    }

    private void Leave()
    {
        // Only screens with a Google sub-model are reset here.
        if (current is ILoginGoogleScreenViewModel { Google: { } google })
            google.Reset();
    }

    public void Dispose()
    {
        screenSubscription?.Dispose();
        EmailScreen.Dispose();
        PasswordScreen.Dispose();
        CodeScreen.Dispose();
        ActivationScreen.Dispose();
        GoogleAccountScreen.Dispose();
        RegisterScreen.Dispose();
        GoogleRegisterScreen.Dispose();
    }

    /// <summary>
    /// Fires only when the screen value actually changes; showing the same screen again still calls
    /// Enter but raises no event.
    /// </summary>
    partial void OnScreenChanged(LoginScreen value)
        => ScreenChanged?.Invoke(this, value);
}
