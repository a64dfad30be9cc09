using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Services;
using Maui.ViewModels.Login;
using Maui.ViewModels.Steps;
using SharedInterface.Abstraction;
using SharedInterface.Enums;
using SharedInterface.Models;
using SharedInterface.Resources.Translations;
using System;
using R = SharedInterface.Resources.Translations.CommonResources;

namespace Maui.Platforms.Windows.ViewModels.Steps;

public sealed partial class LoginScreenStepViewModel : ObservableObject, IWizardStepViewModel, IOverlayStep, IDisposable
{
    private readonly IWizardNavigationController navigation;
    private readonly IWizardValueService wizardValueService;
    private readonly IAuthService authService;
    private readonly ILoginStore loginStore;
    private readonly AuthStateNotifier authStateNotifier;
    private readonly IMetricsService metricsService;

    private bool isSubWizard;
    private IDisposable? completion;

    [ObservableProperty]
    public partial bool IsLoggedIn { get; set; }

    [ObservableProperty]
    public partial string LoggedInText { get; set; } = string.Empty;

    [ObservableProperty]
    public partial bool IsEditOverlayVisible { get; set; }

    [ObservableProperty]
    public partial ICommand? OnEditOverlayTappedCommand { get; set; }

    /// <summary>
    /// Lazily created once so the wizard host always receives the same command instance.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(() => SubmitAsync());
    private ICommand? nextCommand;

    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(() => BackAsync());
    private ICommand? backCommand;

    public LoginFormViewModel Form { get; }

    public LoginScreenStepViewModel(IWizardNavigationController navigation, IWizardValueService wizardValueService, 
        IAuthService authService, ILoginStore loginStore, 
        AuthStateNotifier authStateNotifier, IMetricsService metricsService, LoginFormViewModel form)
    {
        this.navigation = navigation;
        this.wizardValueService = wizardValueService;
        this.authService = authService;
        this.loginStore = loginStore;
        this.authStateNotifier = authStateNotifier;
        this.metricsService = metricsService;
        this.Form = form;
    }

    public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(step.UniqueId);

        this.isSubWizard = isSubWizard;
        // Restarts the form on each initialisation, since the step can be re-entered.
        this.Form.Start();

        // Disposes any earlier subscription so re-initialising never advances the wizard twice.
        completion?.Dispose();
        // Take(1) limits this to the first completed login after initialisation; later completions
        // are ignored until InitializeAsync runs again. A new account is first activated with the
        // mailed code on the form's activation screen, whose completion then moves on.
        completion = loginStore.Completed
            .Do(c => { if (c == LoginCompletion.Registered) loginStore.MoveTo(LoginScreen.Activation, this.Form.RegisterScreen.Email); })
            .Where(c => c != LoginCompletion.Registered)
            .Take(1).SelectMany(_ => Observable.FromAsync(OnLoggedInAsync)).Subscribe();

        this.RefreshAuthState();

        return Task.CompletedTask;
    }

    [RelayCommand]
    private void Logout()
    {
        authService.Logout();
        // Other listeners are notified before this view refreshes its own state.
        authStateNotifier.NotifyChanged();
        this.RefreshAuthState();
        // After logout the login form is restarted so the user can sign in again without leaving
        // the step.
        this.Form.Start();
    }

    private void RefreshAuthState()
    {
        this.IsLoggedIn = authService.HasCredentials;
        // A null email becomes an empty string so formatting still produces text when logged out.
        this.LoggedInText = string.Format(R.LoggedInAsFormat, authService.GetUserEmail() ?? string.Empty);
    }

    private Task SubmitAsync()
    {
        // While the step shows the login form, Next submits it, also for a new account registered
        // there and not yet activated (signed in already): on the activation screen, or back on the
        // e-mail after "Zmień", whose check leads it there again. Advancing then happens through
        // the completion subscription rather than here.
        if (!this.IsLoggedIn)
        {
            return this.Form.SubmitAsync();
        }

        return GoNextAsync();
    }

    private async Task OnLoggedInAsync()
    {
        authStateNotifier.NotifyChanged();
        await GoNextAsync();
    }

    private async Task GoNextAsync()
    {
        // The login value is stored before navigating, so the next step can read it.
        await this.wizardValueService.SetValueAsync(new LoginScreenInput(true), this.isSubWizard);
        await this.navigation.NextAsync();
    }

    private Task BackAsync()
    {
        return this.navigation.BackAsync();
    }

    public void Dispose()
    {
        // Subscription is disposed before the form is stopped, so a late completion cannot
        // navigate away from a torn-down step.
        this.completion?.Dispose();
        this.Form.Stop();
        this.Form.Dispose();
    }
}
