/*
 * Handles the password step of login. The store supplies the email, and Enter prefills the
 * password from a saved account with that email and resets the step's flags. Submit sends the
 * email, the password and the remember choice to the login service. The result completes the
 * login, moves the store to the code step with its resend time, or leaves the step showing a
 * wrong-password or API error. PasswordError is rebuilt from two private flags whenever the
 * password is edited, the field loses focus or a submit returns, and Google sign-in is handled by
 * the Google child view model.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using ApplicationLogic.Settings;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Microsoft.Maui.ApplicationModel;
using SharedInterface.Abstraction;
using SharedInterface.Extensions;
using SharedInterface.Helpers;
using SharedInterface.Models;
using SharedInterface.Resources.Translations.Modals;
namespace Maui.ViewModels.Login;

/// <summary>Login password step: password/remember/wrong-password/show-password state, API
/// error, reset-password and support actions, Google step sub-ViewModel.</summary>
public sealed partial class LoginPasswordViewModel : ObservableObject, ILoginScreenViewModel, IDisposable, ILoginSubmitViewModel, ILoginGoogleScreenViewModel
{
    private readonly ILoginService loginService;
    private readonly ILoginStore loginStore;
    private readonly PitProSettings pitProSettings;
    private readonly ISupportModalService supportModalService;
    private readonly CompositeDisposable subscriptions = [];
    /// <summary>
    /// Keeps validation text hidden until the user edits the password, leaves the field or submits.
    /// </summary>
    private bool showPasswordErrors;
    /// <summary>
    /// Set only from a submit result; it overrides validation text until the password is next
    /// edited.
    /// </summary>
    private bool wrongPasswordField;

    [ObservableProperty] public partial string Email { get; set; } = string.Empty;
    [ObservableProperty] public partial string Password { get; set; } = string.Empty;
    [ObservableProperty] public partial bool RememberPassword { get; set; } = true;
    [ObservableProperty] public partial bool ShowPassword { get; set; }
    [ObservableProperty] public partial string? PasswordError { get; set; }
    [ObservableProperty] public partial bool WrongPassword { get; set; }
    public LoginApiErrorViewModel ApiError { get; }
    public LoginGoogleViewModel Google { get; }

    public LoginPasswordViewModel(
        ILoginService loginService,
        ILoginStore loginStore,
        PitProSettings pitProSettings,
        ISupportModalService supportModalService,
        LoginApiErrorViewModel apiError,
        LoginGoogleViewModel google)
    {
        this.loginService = loginService;
        this.loginStore = loginStore;
        this.pitProSettings = pitProSettings;
        this.supportModalService = supportModalService;
        ApiError = apiError;
        Google = google;
        subscriptions.Add(loginStore.Email.Subscribe(value => Email = value));
    }

    public void Enter()
    {
        Password = loginService.GetSavedAccounts().FirstOrDefault(account => account.Email.Equals(Email, StringComparison.OrdinalIgnoreCase))?.Password ?? string.Empty;
        RememberPassword = true;
        ShowPassword = false;
        WrongPassword = false;
        wrongPasswordField = false;
        // Reset after Password is assigned, because that assignment can run OnPasswordChanged,
        // which turns showPasswordErrors on; doing it in this order keeps a freshly entered step
        // free of validation text.
        showPasswordErrors = false;
        ApiError.Message = null;
        UpdatePasswordError();
    }

    [RelayCommand]
    private async Task SubmitAsync()
    {
        showPasswordErrors = true;
        ApiError.Message = null;
        PasswordStepResult result = await loginService.LoginAsync(Email, Password, RememberPassword, CancellationToken.None);
        WrongPassword = result.WrongPassword;
        // WrongPassword stays until Enter or the next submit, while this private copy is cleared
        // by the next edit of the password.
        wrongPasswordField = result.WrongPassword;
        ApiError.Message = result.ApiError;
        UpdatePasswordError();
        if (result.Completion is SharedInterface.Enums.LoginCompletion completion)
        {
            loginStore.Complete(completion);
        }
        else if (result.NextScreen == SharedInterface.Enums.LoginScreen.Code)
        {
            loginStore.MoveToCode(result.CodeResendAvailableAt);
        }
    }

    [RelayCommand]
    private void ChangeEmail() => loginStore.ChangeEmail();

    [RelayCommand]
    private void TogglePassword() => ShowPassword = !ShowPassword;

    /// <summary>
    /// The reset page link is built from the configured URL and the current email.
    /// </summary>
    [RelayCommand]
    private Task OpenResetPasswordAsync() => Launcher.Default.OpenAsync(ResetPasswordLink.For(pitProSettings.ResetPasswordUrl, Email));

    [RelayCommand]
    private Task OpenSupportAsync() => supportModalService.OpenAsync();

    [RelayCommand]
    private void PasswordBlurred()
    {
        showPasswordErrors = true;
        UpdatePasswordError();
    }

    /// <summary>
    /// The wrong-password text takes priority; otherwise the validator's result is shown only once
    /// showPasswordErrors is set, and before that null is passed to ToText.
    /// </summary>
    private void UpdatePasswordError() => PasswordError = wrongPasswordField ? LoginDialogResources.WrongPasswordField : (showPasswordErrors ? loginService.ValidatePassword(Password) : null).ToText();

    public void Dispose() => subscriptions.Dispose();

    /// <summary>
    /// Runs on each change of Password: showing validation and dropping the server's wrong-password
    /// text means the field then reflects what the user typed.
    /// </summary>
    partial void OnPasswordChanged(string value)
    {
        showPasswordErrors = true;
        wrongPasswordField = false;
        UpdatePasswordError();
    }
}
