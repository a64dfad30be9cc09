using System.Windows.Input;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Settings;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.ViewModels.Steps;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using SharedInterface.Enums;
using SharedInterface.Resources.Translations.Modals;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// Authentication of the TwojEpit wizard step. After the agreement is accepted,
/// one of the login methods is chosen and its form is shown inline in the step's
/// own card; once a method succeeds, the wizard reloads its current step.
/// </summary>
public sealed partial class DesktopTwojEpitStepViewModel : ObservableObject, IWizardStepViewModel, ISelfCompletingStepViewModel, IDisposable
{
    private readonly IWizardNavigationController navigation;
    private readonly IMetricsService metricsService;
    private readonly IMfLoginService mfLoginService;
    private readonly IGovScrappingService govScrappingService;
    private readonly IDeviceIdentifierProvider deviceIdentifierProvider;
    private readonly PitProSettings pitProSettings;
    private readonly ILogger<DesktopTwojEpitStepViewModel> logger;
    private TwojEpitMethod? selectedMethod;
    private bool isDisposed;
    private ICommand? nextCommand;
    private ICommand? backCommand;

    /// <summary>Fires whenever the step's busy state changes.</summary>
    public event EventHandler<bool>? BusyChanged;

    /// <summary>Fires when a method is chosen before the agreement is accepted, so the banner can flash.</summary>
    public event EventHandler? ConsentFlashRequested;

    public DesktopTwojEpitCredentialsViewModel Credentials { get; }

    public DesktopTwojEpitQrViewModel Qr { get; }

    [ObservableProperty]
    private bool isConsentAccepted;

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private bool isCredentialsVisible;

    [ObservableProperty]
    private bool isLoginGovVisible;

    [ObservableProperty]
    private bool isQrVisible;

    /// <summary>A cancelled or failed login.gov.pl attempt, shown under the login.gov card.</summary>
    [ObservableProperty]
    private string? loginGovErrorMessage;

    /// <summary>The agreement lead text, as HTML.</summary>
    public string ConsentLeadHtml { get; } = TwojEpitDialogResources.ConsentLead;

    public DesktopTwojEpitMethodViewModel CredentialsMethod { get; } = new(
        TwojEpitMethod.Credentials,
        TwojEpitDialogResources.MethodCredentialsTitle,
        TwojEpitDialogResources.MethodCredentialsDescription,
        hasBadge: false);

    public DesktopTwojEpitMethodViewModel LoginGovMethod { get; } = new(
        TwojEpitMethod.LoginGov,
        TwojEpitDialogResources.MethodLoginGovTitle,
        TwojEpitDialogResources.MethodLoginGovDescription,
        hasBadge: false);

    public DesktopTwojEpitMethodViewModel MObywatelMethod { get; } = new(
        TwojEpitMethod.MObywatel,
        TwojEpitDialogResources.MethodMObywatelTitle,
        TwojEpitDialogResources.MethodMObywatelDescription,
        hasBadge: true);

    /// <summary>
    /// Next is a no-op because this step moves the wizard itself, by reloading the current step
    /// after a login succeeds.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new RelayCommand(() => { });

    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(navigation.BackAsync);

    public DesktopTwojEpitStepViewModel(
        IWizardNavigationController navigation,
        IMetricsService metricsService,
        IGovScrappingService govScrappingService,
        IDeviceIdentifierProvider deviceIdentifierProvider,
        IDialogService dialogService,
        IMfLoginService mfLoginService,
        PitProSettings pitProSettings,
        ILogger<DesktopTwojEpitStepViewModel> logger)
    {
        this.navigation = navigation;
        this.metricsService = metricsService;
        this.mfLoginService = mfLoginService;
        this.govScrappingService = govScrappingService;
        this.deviceIdentifierProvider = deviceIdentifierProvider;
        this.pitProSettings = pitProSettings;
        this.logger = logger;
        Credentials = new DesktopTwojEpitCredentialsViewModel(
            govScrappingService, deviceIdentifierProvider, dialogService, metricsService);
        Qr = new DesktopTwojEpitQrViewModel(govScrappingService, deviceIdentifierProvider);

        Credentials.BusyChanged += OnChildBusyChanged;
        Credentials.Succeeded += OnChildSucceeded;
        Credentials.SwitchToMObywatelRequested += OnSwitchToMObywatelRequested;
        Qr.BusyChanged += OnChildBusyChanged;
        Qr.Succeeded += OnChildSucceeded;
    }

    public async Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        // Record this step even when the user never leaves the consent card ‚Äî
        // InitializeAsync is the one place every step passes through.
        metricsService.RecordStepReached(step.UniqueId);
        await ResumeAsync();
    }

    /// <summary>
    /// A scraping session that is still open is adopted outright ‚Äî consent and
    /// method choice included ‚Äî and continued on the matching method.
    /// </summary>
    private async Task ResumeAsync()
    {
        var deviceId = await deviceIdentifierProvider.GetAsync();
        var result = await govScrappingService.ResumeAsync(deviceId);

        // The disposal check comes after both awaits, because the view model may be disposed while
        // the lookup is still running; a failed or empty lookup leaves the consent card untouched.
        if (isDisposed || result.IsFailure || result.Value is null)
        {
            return;
        }

        // Setting consent first keeps the method cards enabled and stops
        // OnIsConsentAcceptedChanged from clearing the selection that follows.
        IsConsentAccepted = true;

        switch (result.Value.Path)
        {
            case TwojEpitPath.mObywatel:
                ApplySelection(TwojEpitMethod.MObywatel);
                await Qr.ContinueAsync(result.Value);
                break;

            case TwojEpitPath.Http:
                // The login.gov.pl session is already running ‚Äî resume it
                // without showing any details.
                ApplySelection(TwojEpitMethod.LoginGov);
                await ContinueMfSsoAsync();
                break;

            default: // any other path continues on the credentials card
                ApplySelection(TwojEpitMethod.Credentials);
                await Credentials.ContinueAsync();
                break;
        }
    }

    [RelayCommand]
    private void ToggleConsent()
    {
        if (IsBusy)
        {
            return;
        }

        IsConsentAccepted = !IsConsentAccepted;
    }

    [RelayCommand]
    private void SelectMethod(DesktopTwojEpitMethodViewModel methodViewModel)
    {
        if (IsBusy)
        {
            return;
        }

        // The consent gate: no method may be chosen (and nothing scraped) before the
        // agreement is accepted. The method cards are disabled anyway; this also
        // covers any rendering that lets the tap through ‚Äî flash the banner instead.
        if (!IsConsentAccepted)
        {
            ConsentFlashRequested?.Invoke(this, EventArgs.Empty);
            return;
        }

        ApplySelection(methodViewModel.Method);
    }

    [RelayCommand]
    private async Task OpenAgreementAsync()
    {
        await Browser.OpenAsync(pitProSettings.EpitAgreementUrl);
    }

    [RelayCommand]
    private async Task LoginViaMfAsync()
    {
        if (IsBusy)
        {
            return;
        }

        // The previous error is cleared before the attempt, so a stale message never sits beside a
        // new busy state.
        LoginGovErrorMessage = null;
        IsBusy = true;
        try
        {
            var credentials = await mfLoginService.CaptureCredentialsAsync();
            // A null result means the user cancelled. It is the only failure here recorded under
            // LoginCancelled.
            if (credentials is null)
            {
                // The user closed the login window ‚Äî a choice, not a validation failure.
                metricsService.RecordTwojEpit(TwojEpitPath.Http, TwojEpitOutcome.Failed, TwojEpitFailureReason.Cancelled);
                LoginGovErrorMessage = TwojEpitDialogResources.LoginGovCancelled;
                return;
            }

            var deviceId = await deviceIdentifierProvider.GetAsync();
            var result = await govScrappingService.ScrapByMfSsoAsync(deviceId, credentials);

            if (result.IsFailure)
            {
                LoginGovErrorMessage = result.Error;
                return;
            }
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Login.gov.pl window failed");
            metricsService.RecordTwojEpit(TwojEpitPath.Http, TwojEpitOutcome.Failed, TwojEpitFailureReason.Rejected);
            LoginGovErrorMessage = TwojEpitDialogResources.LoginGovFailed;
            return;
        }
        finally
        {
            // Busy is reset in finally on every exit path, including the early returns, so the
            // method cards are enabled again.
            IsBusy = false;
        }

        // Navigation is only reached on success, because every failure branch returns before this
        // point, and it runs after busy has been cleared.
        await navigation.LoadCurrentStepAsync();
    }

    /// <summary>
    /// Completes an already running login.gov.pl session and reloads the wizard's
    /// current step when it succeeds.
    /// </summary>
    private async Task ContinueMfSsoAsync()
    {
        // When resumed from ResumeAsync while a child is already busy, this returns silently and
        // the session is neither completed nor reported.
        if (IsBusy)
        {
            return;
        }

        LoginGovErrorMessage = null;
        IsBusy = true;
        try
        {
            var result = await govScrappingService.CompleteScrapingAsync();

            if (result.IsFailure)
            {
                LoginGovErrorMessage = result.Error;
                return;
            }
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Login.gov.pl session completion failed");
            metricsService.RecordTwojEpit(TwojEpitPath.Http, TwojEpitOutcome.Failed, TwojEpitFailureReason.Rejected);
            LoginGovErrorMessage = TwojEpitDialogResources.LoginGovFailed;
            return;
        }
        finally
        {
            IsBusy = false;
        }

        await navigation.LoadCurrentStepAsync();
    }

    private void ApplySelection(TwojEpitMethod method)
    {
        // Reselecting the current method does nothing, so Credentials is not reset and no second
        // Started metric is recorded.
        if (selectedMethod == method)
        {
            return;
        }

        // Leaving the QR method cancels its active attempt.
        if (selectedMethod == TwojEpitMethod.MObywatel && method != TwojEpitMethod.MObywatel)
        {
            Qr.CancelActive();
        }

        selectedMethod = method;
        // Started is recorded once for each actual change of method, including the automatic
        // selection made on resume.
        metricsService.RecordTwojEpit(MethodPath(method), TwojEpitOutcome.Attempted);

        CredentialsMethod.IsSelected = method == TwojEpitMethod.Credentials;
        LoginGovMethod.IsSelected = method == TwojEpitMethod.LoginGov;
        MObywatelMethod.IsSelected = method == TwojEpitMethod.MObywatel;

        if (method == TwojEpitMethod.Credentials)
        {
            // The credentials form is reset only when switching to it from another method or from
            // no selection.
            Credentials.Reset();
        }

        LoginGovErrorMessage = null;
        IsCredentialsVisible = method == TwojEpitMethod.Credentials;
        IsLoginGovVisible = method == TwojEpitMethod.LoginGov;
        IsQrVisible = method == TwojEpitMethod.MObywatel;
    }

    /// <summary>
    /// Any method other than Credentials or LoginGov, including MObywatel, maps to mObywatel. This
    /// mirrors the mObywatel-to-MObywatel mapping in ResumeAsync.
    /// </summary>
    private static TwojEpitPath MethodPath(TwojEpitMethod method) => method switch
    {
        TwojEpitMethod.Credentials => TwojEpitPath.Credentials,
        TwojEpitMethod.LoginGov => TwojEpitPath.Http,
        _ => TwojEpitPath.mObywatel,
    };

    /// <summary>Back to the consent card ‚Äî nothing chosen.</summary>
    private void ClearSelection()
    {
        // Clearing the selection does not record a metric and does not reset the credentials form,
        // so a later reselect of Credentials resets it.
        if (selectedMethod == TwojEpitMethod.MObywatel)
        {
            Qr.CancelActive();
        }

        selectedMethod = null;

        CredentialsMethod.IsSelected = false;
        LoginGovMethod.IsSelected = false;
        MObywatelMethod.IsSelected = false;
        IsCredentialsVisible = false;
        IsLoginGovVisible = false;
        IsQrVisible = false;
    }

    private void UpdateMethodsEnabled()
    {
        // The method cards are usable only with consent given and no work in progress. This method
        // is re-run whenever either flag changes.
        var enabled = IsConsentAccepted && !IsBusy;
        CredentialsMethod.IsEnabled = enabled;
        LoginGovMethod.IsEnabled = enabled;
        MObywatelMethod.IsEnabled = enabled;
    }

    private void OnChildBusyChanged(object? sender, bool value)
    {
        // A child's busy state replaces the step's own, so consent toggling and method choice are
        // locked while a child works.
        IsBusy = value;
    }

    /// <summary>
    /// The credentials form asked to hand the user over to the QR method.
    /// </summary>
    private void OnSwitchToMObywatelRequested(object? sender, EventArgs e)
    {
        // The same gates as SelectMethod apply, so a switch request from the child cannot bypass
        // consent or interrupt busy work.
        if (IsBusy || !IsConsentAccepted)
        {
            return;
        }

        ApplySelection(TwojEpitMethod.MObywatel);
    }

    /// <summary>
    /// This is an async void handler because it is an event handler. An exception thrown by the
    /// navigation call is not caught here.
    /// </summary>
    private async void OnChildSucceeded(object? sender, TwojEpitPath path)
    {
        await navigation.LoadCurrentStepAsync();
    }

    public void Dispose()
    {
        if (isDisposed)
        {
            return;
        }

        // The flag is set first so that a ResumeAsync still awaiting sees it and stops. Handlers
        // are detached so that children cannot reach this instance afterwards.
        isDisposed = true;
        Credentials.BusyChanged -= OnChildBusyChanged;
        Credentials.Succeeded -= OnChildSucceeded;
        Credentials.SwitchToMObywatelRequested -= OnSwitchToMObywatelRequested;
        Qr.BusyChanged -= OnChildBusyChanged;
        Qr.Succeeded -= OnChildSucceeded;
        Qr.Dispose();
    }

    partial void OnIsConsentAcceptedChanged(bool value)
    {
        // Withdrawing consent drops any chosen method and cancels an active QR attempt. Granting
        // consent leaves the selection as it is.
        if (!value)
        {
            ClearSelection();
        }

        UpdateMethodsEnabled();
    }

    partial void OnIsBusyChanged(bool value)
    {
        UpdateMethodsEnabled();
        // The wizard is notified after the method cards are updated, so listeners see a consistent
        // enabled state.
        BusyChanged?.Invoke(this, value);
    }
}
