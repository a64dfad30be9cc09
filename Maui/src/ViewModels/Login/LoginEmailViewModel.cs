/*
 * Drives the email step of the login flow. It caches the store's current email through a
 * subscription, resets its state and reloads saved account emails on Enter, and sends the typed
 * email to the login service on submit. The result fills the server error, typo suggestion and API
 * message, and moves the store to the next screen. The shown error text comes from the server
 * error first, and otherwise from local validation once errors are allowed to show.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Reactive.Disposables;
using ApplicationLogic.Services;
using ApplicationLogic.Settings;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using global::Maui.Abstraction;
using Maui.Models;
using SharedInterface.Abstraction;
using SharedInterface.Enums;
using SharedInterface.Extensions;
using SharedInterface.Helpers;
using SharedInterface.Models;
using SharedInterface.Resources.Translations.Modals;

namespace Maui.ViewModels.Login;

public sealed partial class LoginEmailViewModel : ObservableObject, ILoginScreenViewModel, IDisposable
    , ILoginSubmitViewModel, ILoginGoogleScreenViewModel
{
    /// <summary>
    /// Owns the store subscription; Dispose releases it.
    /// </summary>
    private readonly CompositeDisposable subscriptions = [];
    private readonly ILoginService loginService;
    private readonly ILoginStore loginStore;
    private readonly ISupportModalService supportModalService;
    private string storeEmail = string.Empty;
    /// <summary>
    /// Error returned by the last email check. It is separate from the generated EmailError text
    /// property and wins over local validation until the email is edited.
    /// </summary>
    private LoginValidationError? emailError;
    private bool showEmailErrors;
    /// <summary>
    /// When true, the next check is asked to skip the typo suggestion; SubmitAsync clears it right
    /// after the call, so it applies to one submission only.
    /// </summary>
    private bool ignoreSuggestion;

    [ObservableProperty]
    private IReadOnlyList<SelectItem> savedEmails = [];

    [ObservableProperty]
    private string email = string.Empty;

    [ObservableProperty]
    private string? _emailError;

    [ObservableProperty]
    private EmailSuggestion? suggestion;

    [ObservableProperty]
    private string suggestionTitle = string.Empty;

    [ObservableProperty]
    private string suggestionText = string.Empty;

    public LoginApiErrorViewModel ApiError { get; }

    public LoginGoogleViewModel Google { get; }

    public LoginEmailViewModel(ILoginService loginService
        , ILoginStore loginStore
        , ISupportModalService supportModalService
        , LoginApiErrorViewModel apiError
        , LoginGoogleViewModel google)
    {
        this.loginService = loginService;
        this.loginStore = loginStore;
        this.supportModalService = supportModalService;
        ApiError = apiError;
        Google = google;

        subscriptions.Add(
            this.loginStore.Email.Subscribe(value => storeEmail = value));
    }

    public void Enter()
    {
        List<SelectItem> emails = new();
        emails.AddRange(this.loginService.GetSavedAccounts().Select(account
            => new SelectItem { Key = account.Email, Value = account.Email }));

        SavedEmails = emails.AsReadOnly();
        // Email is assigned before the flags are reset: a changed value runs OnEmailChanged, which
        // sets showEmailErrors, and the resets below undo that so a fresh entry shows no error.
        Email = storeEmail;
        showEmailErrors = false;
        ignoreSuggestion = false;
        emailError = null;
        Suggestion = null;
        ApiError.Message = null;
        UpdateEmailError();
    }

    [RelayCommand]
    private async Task SubmitAsync()
    {
        showEmailErrors = true;
        ApiError.Message = null;
        EmailStepResult result = await loginService.CheckEmailAsync(Email, ignoreSuggestion, CancellationToken.None);
        ignoreSuggestion = false;
        emailError = result.Error;
        Suggestion = result.Suggestion;
        ApiError.Message = result.ApiError;
        UpdateEmailError();
        // The store moves on only when the result carries both a next screen and an email;
        // otherwise the user stays here with the error or suggestion shown.
        if (result is { NextScreen: { } nextScreen, Email: { } nextEmail })
            loginStore.MoveTo(nextScreen, nextEmail);
    }

    [RelayCommand]
    private Task OpenSupportAsync()
        => supportModalService.OpenAsync();

    [RelayCommand]
    private void EmailBlurred()
    {
        showEmailErrors = true;
        UpdateEmailError();
    }

    [RelayCommand]
    private void AcceptSuggestion()
    {
        // Setting Email runs OnEmailChanged, which clears the suggestion; it does not resubmit.
        if (Suggestion is { } current)
            Email = current.Email;
    }

    [RelayCommand]
    private Task RejectSuggestionAsync()
    {
        // Resubmits the same email with the suggestion skipped for this one check.
        ignoreSuggestion = true;
        Suggestion = null;
        return SubmitAsync();
    }

    private void UpdateEmailError()
    {
        // A server error takes priority; without one, local validation runs only after blur, an
        // edit or a submit has set showEmailErrors.
        LoginValidationError? error
            = emailError ?? (showEmailErrors ? loginService.ValidateEmail(Email) : null);
        EmailError = error.ToText();
    }

    public void Dispose()
        => subscriptions.Dispose();

    partial void OnEmailChanged(string value)
    {
        // An edit invalidates the server's error and suggestion for the old text.
        emailError = null;
        showEmailErrors = true;
        Suggestion = null;
        UpdateEmailError();
    }

    partial void OnSuggestionChanged(EmailSuggestion? value)
    {
        SuggestionTitle = value is null
            ? string.Empty
            : $"{LoginDialogResources.SuggestionQuestion} {value.Email}?";
        // Null and MissingAt false both give the typo text; it only matters while a title is
        // shown.
        SuggestionText = value?.MissingAt == true
            ? LoginDialogResources.SuggestionMissingAt
            : LoginDialogResources.SuggestionTypo;
    }
}
