/*
 * Runs the login step of a wizard: it shows whether the user is signed in, starts the login form
 * and waits for the login store to report a finished login. When that happens, it records the
 * step's input in the wizard flow, returns to the wizard, moves it forward and sends an
 * authentication message. OnAppearing subscribes, and OnClosed or Dispose unsubscribes, so those
 * calls must be paired.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Maui.Abstraction;
using Maui.Models;
using Maui.Resources.Translations.Status;
using Maui.Services;
using Microsoft.Extensions.Logging;
using Maui.ViewModels.Login;
using SharedInterface.Abstraction;
using SharedInterface.Enums;
using SharedInterface.Resources.Translations;
using System.Reactive.Linq;

namespace Maui.ViewModels;

public sealed partial class LoginPageViewModel : ObservableObject, IDisposable
{
    private readonly IAuthService authService;
    private readonly IVeldaniaService veldaniaService;
    private readonly IWizardFlowService wizardFlowService;
    private readonly IWizardNavigationController navigation;
    private readonly INavigationService navigationService;
    private readonly ILoginStore loginStore;
    private readonly AuthStateNotifier authStateNotifier;
    private readonly IDialogService dialogService;
    private readonly ILogger<LoginPageViewModel> logger;
    /// <summary>
    /// Subscription to the first login completion; while it is non-null the form is already
    /// running, so OnAppearing does not start it again.
    /// </summary>
    private IDisposable? completion;
    /// <summary>
    /// Set once a navigation starts and cleared on each appearance or when the login step fails, so
    /// repeated taps navigate only once.
    /// </summary>
    private bool isNavigating;

    [ObservableProperty] public partial bool IsLoggedIn { get; set; }
    [ObservableProperty] public partial string LoggedInText { get; set; } = string.Empty;

    public LoginFormViewModel Form { get; }

    public LoginPageViewModel(
        IAuthService authService,
        IVeldaniaService veldaniaService,
        IWizardFlowService wizardFlowService,
        IWizardNavigationController navigation,
        INavigationService navigationService,
        ILoginStore loginStore,
        AuthStateNotifier authStateNotifier,
        IDialogService dialogService,
        IMetricsService metricsService,
        ILogger<LoginPageViewModel> logger,
        LoginFormViewModel form)
    {
        this.authService = authService;
        this.veldaniaService = veldaniaService;
        this.wizardFlowService = wizardFlowService;
        this.navigation = navigation;
        this.navigationService = navigationService;
        this.loginStore = loginStore;
        this.authStateNotifier = authStateNotifier;
        this.dialogService = dialogService;
        this.logger = logger;
        Form = form;

        // The form's exit action runs the same guarded back navigation as this page.
        Form.ExitCommand = BackCommand;
        metricsService.RecordStepReached("LoginPage");
        
    }

    public void OnAppearing()
    {
        isNavigating = false;
        RefreshAuthState();

        // Coming back to the page while still subscribed only refreshes the displayed sign-in
        // state.
        if (completion != null)
        {
            return;
        }

        Form.Start();

        // Take(1) reacts only to the first completion, and FromAsync runs the async handler inside
        // the subscription, so disposing it ends the whole pipeline.
        completion = loginStore.Completed
            .Take(1)
            .SelectMany(result => Observable.FromAsync(() => OnLoggedInAsync(result)))
            .Subscribe();
    }

    public void OnClosed()
    {
        completion?.Dispose();
        completion = null;
        Form.Stop();
    }

    [RelayCommand]
    private async Task BackAsync()
    {
        if (isNavigating)
        {
            return;
        }

        isNavigating = true;
        await navigationService.ReturnToWizardAsync();
        await navigation.BackAsync();
    }

    [RelayCommand]
    private async Task NextAsync()
    {
        // Next does nothing until credentials exist.
        if (isNavigating || !authService.HasCredentials)
        {
            return;
        }

        isNavigating = true;
        await navigationService.ReturnToWizardAsync();
        await navigation.NextAsync();
    }

    [RelayCommand]
    private void Logout()
    {
        authService.Logout();
        authStateNotifier.NotifyChanged();
        RefreshAuthState();
        // Restart the form so the user can sign in again.
        Form.Start();
    }

    private void RefreshAuthState()
    {
        IsLoggedIn = authService.HasCredentials;
        // A null email is replaced by an empty string in the formatted text.
        LoggedInText = string.Format(CommonResources.LoggedInAsFormat, authService.GetUserEmail() ?? string.Empty);
    }

    private async Task OnLoggedInAsync(LoginCompletion result)
    {
        authStateNotifier.NotifyChanged();
        RefreshAuthState();
        // Blocks Back and Next while the wizard is being moved forward.
        isNavigating = true;

        try
        {
            await wizardFlowService.SetValueAsync(new LoginScreenInput(true));
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Failed to complete the login step");
            // Clear the flag so the user can still use Back or Next after the error alert.
            isNavigating = false;
            await dialogService.ShowAlertAsync(ErrorResources.UnknownError, "OK", IconType.ExclamationCircle);
            return;
        }

        // These steps run only after the wizard has accepted the login input.
        veldaniaService.AttachEPIT();
        await navigationService.ReturnToWizardAsync();
        await wizardFlowService.NextAsync();
        WeakReferenceMessenger.Default.Send(new AuthenticationCompletedMessage());
    }

    public void Dispose()
    {
        // Releases the same subscription that OnClosed releases, and also disposes the form
        // itself.
        completion?.Dispose();
        Form.Dispose();
    }
}
