/*
 * Drives the Google registration step. The store pushes the email and the pending Google id token
 * into local state. Each consent change re-runs validation, and submitting sends the token and the
 * consents to the login service. Enter clears the consents, the submitted flag and any API error
 * each time the step is shown. Field errors are computed on every validation, but the summary
 * reports a count only after a submit has been attempted, and Dispose ends the store and consent
 * subscriptions and disposes the consents child.
 */
using System.Reactive.Disposables;
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Helpers;
using SharedInterface.Abstraction;
using SharedInterface.Enums;
using SharedInterface.Extensions;
using SharedInterface.Models;
namespace Maui.ViewModels.Login;

/// <summary>Login Google registration step: email + consents held here, Google id token
/// preserved by the store, registration submitted via the Google-specific service method.</summary>
public sealed partial class LoginGoogleRegisterViewModel : ObservableObject, ILoginScreenViewModel, IDisposable, ILoginSubmitViewModel
{
    private readonly ILoginService loginService;
    private readonly ILoginStore loginStore;
    private readonly CompositeDisposable subscriptions = [];
    /// <summary>
    /// Latest token pushed by the store; null means there is nothing to register with.
    /// </summary>
    private string? pendingGoogleIdToken;
    /// <summary>
    /// Gates the summary count so that errors are not reported as a total before the first submit.
    /// </summary>
    private bool submitted;

    [ObservableProperty] public partial string Email { get; set; } = string.Empty;
    [ObservableProperty] public partial LoginValidationSummary Summary { get; set; }
    public LoginApiErrorViewModel ApiError { get; }
    public LoginConsentsViewModel Consents { get; }

    public LoginGoogleRegisterViewModel(
        ILoginService loginService,
        ILoginStore loginStore,
        LoginApiErrorViewModel apiError,
        LoginConsentsViewModel consents)
    {
        this.loginService = loginService;
        this.loginStore = loginStore;
        ApiError = apiError;
        Consents = consents;
        subscriptions.Add(loginStore.Email.Subscribe(value => Email = value));
        subscriptions.Add(loginStore.PendingGoogleIdToken.Subscribe(value => pendingGoogleIdToken = value));
        // Every consent change revalidates, so the terms and data-sharing messages follow the
        // checkboxes as they change.
        subscriptions.Add(consents.Changed.Subscribe((AccountConsents _) => Validate()));
    }

    public void Enter()
    {
        Consents.Reset();
        submitted = false;
        ApiError.Message = null;
        Validate();
    }

    [RelayCommand]
    private async Task SubmitAsync()
    {
        // Without a pending token the registration call cannot be made, so the flow returns to the
        // email step and the service is not called.
        if (pendingGoogleIdToken is not string idToken)
        {
            loginStore.ChangeEmail();
            return;
        }

        // Marks the attempt first so that Validate below reports the real error count in the
        // summary.
        submitted = true;
        Validate();
        ApiError.Message = null;
        AccountStepResult result = await loginService.RegisterWithGoogleAsync(idToken, Consents.ToModel(), CancellationToken.None);
        ApiError.Message = result.ApiError;
        // Only a result carrying a completion is recorded as a new registration; otherwise the API
        // error set just above is what the user sees.
        if (result.Completion is LoginCompletion completion)
        {
            AppMetrics.RecordNewUserRegistration(true);
            loginStore.Complete(completion);
        }
    }

    [RelayCommand]
    private void ChangeEmail() => loginStore.ChangeEmail();

    private void Validate()
    {
        RegistrationErrors errors = loginService.ValidateConsents(Consents.ToModel());
        Consents.TermsError = errors.Terms.ToText();
        Consents.DataSharingError = errors.DataSharing.ToText();
        // Example: two failing consents before any submit give a summary for 0; after a submit the
        // same state gives one for 2.
        Summary = LoginValidationSummary.For(submitted ? errors.Count : 0);
    }

    public void Dispose()
    {
        subscriptions.Dispose();
        Consents.Dispose();
    }
}
