/*
 * Drives the registration step of the login flow. It mirrors the stored email, holds the password,
 * repeat and consent inputs, and asks the login service to validate them and to register. Errors
 * are computed on every change, but each field shows its errors only after that field is edited or
 * blurred, or after submit. The error summary counts errors only after submit. A successful
 * registration records a metric and hands the completion to the login store. Enter resets the
 * screen for a fresh visit, and Dispose ends the subscriptions.
 */
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Helpers;
using SharedInterface.Abstraction;
using SharedInterface.Enums;
using SharedInterface.Extensions;
using SharedInterface.Models;
using SharedInterface.Resources.Translations.Modals;
using System.Reactive.Disposables;

namespace Maui.ViewModels.Login;

public sealed partial class LoginRegisterViewModel: ObservableObject, ILoginScreenViewModel, IDisposable, ILoginSubmitViewModel, ILoginGoogleScreenViewModel
{
    private readonly ILoginService loginService;
    private readonly ILoginStore loginStore;
    private readonly ISupportModalService supportModalService;
    /// <summary>
    /// Holds the email and consent subscriptions made in the constructor, which are released in
    /// Dispose.
    /// </summary>
    private readonly CompositeDisposable subscriptions = [];

    /// <summary>
    /// A change to Email also raises a notification for RegisterInfo, which formats the email into
    /// its text.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(RegisterInfo))]
    public partial string Email { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string Password { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string PasswordRepeat { get; set; } = string.Empty;

    [ObservableProperty]
    public partial bool ShowPassword { get; set; }

    [ObservableProperty]
    public partial bool ShowPasswordRepeat { get; set; }

    [ObservableProperty]
    public partial bool RememberPassword { get; set; } = true;

    [ObservableProperty]
    public partial string? PasswordError { get; set; }

    [ObservableProperty]
    public partial string? PasswordRepeatError { get; set; }

    [ObservableProperty]
    public partial LoginValidationSummary? Summary { get; set; }

    public LoginApiErrorViewModel ApiError { get; }
    public LoginGoogleViewModel Google { get; }
    public LoginConsentsViewModel Consents { get; }

    /// <summary>
    /// These flags decide which computed errors are shown. Edits, blurs, consent changes and submit
    /// turn them on, and only Enter turns them off.
    /// </summary>
    private bool showPasswordErrors;
    private bool showRepeatErrors;
    private bool showConsentErrors;
    private bool submitted;

    public LoginRegisterViewModel(ILoginService loginService, ILoginStore loginStore,
        ISupportModalService supportModalService, LoginApiErrorViewModel apiError,
        LoginGoogleViewModel google, LoginConsentsViewModel consents)
    {
        this.loginService = loginService;
        this.loginStore = loginStore;
        this.supportModalService = supportModalService;
        ApiError = apiError;
        Google = google;
        Consents = consents;

        // Email is overwritten whenever the store emits a new value.
        subscriptions.Add(loginStore.Email.Subscribe(value => Email = value));
        // Any consent change reveals the consent errors and revalidates.
        subscriptions.Add(consents.Changed.Subscribe(_ =>
        {
            showConsentErrors = true;
            Validate();
        }));
    }

    public void Enter()
    {
        Password = string.Empty;
        PasswordRepeat = string.Empty;
        Consents.Reset();
        ShowPassword = false;
        ShowPasswordRepeat = false;
        RememberPassword = true;
        // The reset has to come after the fields are cleared. Clearing a non-empty Password or
        // PasswordRepeat runs its change hook, which turns that error flag back on.
        showPasswordErrors = showRepeatErrors = showConsentErrors = submitted = false;
        ApiError.Message = null;
        // With every flag off, this clears all shown errors and builds the summary for zero.
        Validate();
    }

    [RelayCommand]
    private async Task SubmitAsync()
    {
        // Submit reveals every error and the summary. The register call below is still made
        // whatever those errors are.
        submitted = showPasswordErrors = showRepeatErrors = showConsentErrors = true;
        Validate();
        ApiError.Message = null;

        var submitResult = await loginService.RegisterAsync(Email, Password, PasswordRepeat,
            Consents.ToModel(), RememberPassword);
        // The API message cleared above is replaced by the value the service returns.
        ApiError.Message = submitResult.ApiError;

        // Only a result that carries a completion counts as registered. In that case the metric is
        // recorded and the store takes over the flow.
        if (submitResult.Completion is { } completion)
        {
            AppMetrics.RecordNewUserRegistration(false);
            loginStore.Complete(completion);
        }
    }

    [RelayCommand]
    private void ChangeEmail() => loginStore.ChangeEmail();

    [RelayCommand]
    private Task OpenSupportAsync() => supportModalService.OpenAsync();

    [RelayCommand]
    private void PasswordBlurred()
    {
        showPasswordErrors = true;
        Validate();
    }

    [RelayCommand]
    private void PasswordRepeatBlurred()
    {
        showRepeatErrors = true;
        Validate();
    }

    [RelayCommand]
    private void TogglePassword() => ShowPassword = !ShowPassword;

    [RelayCommand]
    private void TogglePasswordRepeat() => ShowPasswordRepeat = !ShowPasswordRepeat;

    private void Validate()
    {
        // Every field is always validated. Each error whose flag is off is then set to null, so it
        // is computed but not shown. For example, if only the password was blurred, a bad repeat
        // stays hidden until it is edited or blurred, or until submit.
        var errors = loginService.ValidateRegistration(Password, PasswordRepeat, Consents.ToModel());
        var visibleErrors = new RegistrationErrors(
            showPasswordErrors ? errors.Password : null,
            showRepeatErrors ? errors.PasswordRepeat : null,
            showConsentErrors ? errors.Terms : null,
            showConsentErrors ? errors.DataSharing : null
        );

        PasswordError = visibleErrors.Password.ToText();
        PasswordRepeatError = visibleErrors.PasswordRepeat.ToText();
        Consents.TermsError = visibleErrors.Terms.ToText();
        Consents.DataSharingError = visibleErrors.DataSharing.ToText();
        // Before submit the summary is built for zero errors. After submit every flag is on, so it
        // counts all errors.
        Summary = LoginValidationSummary.For(submitted ? visibleErrors.Count : 0);
    }

    public void Dispose()
    {
        subscriptions.Dispose();
        // Consents is disposed here too, so this view model acts as its owner.
        Consents.Dispose();
    }

    public string RegisterInfo => string.Format(LoginDialogResources.RegisterInfoAfter, Email);

    /// <summary>
    /// Editing a field reveals its errors at once, just as blurring it does.
    /// </summary>
    partial void OnPasswordChanged(string value)
    {
        showPasswordErrors = true;
        Validate();
    }

    partial void OnPasswordRepeatChanged(string value)
    {
        showRepeatErrors = true;
        Validate();
    }
}
