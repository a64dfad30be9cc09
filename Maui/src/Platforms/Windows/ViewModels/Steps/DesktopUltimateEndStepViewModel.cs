/*
 * Drives the final wizard step on Windows desktop, showing either a progress view or a summary
 * view depending on the step's status. Initialization subscribes to notifier updates and starts
 * listening. It then applies the given step, reports settlement progress and commits the tax form
 * for this device. Each update re-reads the current step on the main thread and applies it again.
 * A one-shot timer marks verification as long after sixty seconds. Dispose stops the subscription,
 * the listening handle and the timer, and later callbacks check the disposed flag and return.
 */
using System.Windows.Input;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Helpers;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.ViewModels.Steps;
using Microsoft.Maui.ApplicationModel;

namespace Maui.Platforms.Windows.ViewModels.Steps;

public sealed partial class DesktopUltimateEndStepViewModel : ObservableObject, IWizardStepViewModel, IButtonsVisibilityStep, IDisposable
{
    private readonly IWizardNavigationController navigation;
    private readonly IAsyncWizardFlowServiceDecorator wizardFlowService;
    private readonly IVeldaniaService veldaniaService;
    private readonly IUltimateEndStepNotifier notifier;
    private readonly IDeviceIdentifierProvider deviceIdentifierProvider;
    private readonly IDesktopModalNavigationService modalNavigationService;
    private readonly IMetricsService metricsService;
    private readonly IAuthService authService;

    /// <summary>
    /// Time a pending send may last before the progress view is told that verification is taking
    /// long.
    /// </summary>
    private static readonly TimeSpan longVerificationDelay = TimeSpan.FromSeconds(60);

    private UltimateEndStep? step;
    private UltimateEndStatus status;
    private IDisposable? subscription;
    private IDisposable? listening;
    private Timer? longVerificationTimer;
    private bool isLongVerification;

    private string? email;
    private bool isDisposed;
    private bool isCoffeeShown;
    private ICommand? nextCommand;
    private ICommand? backCommand;

    [ObservableProperty] public partial bool IsProcessing { get; set; }

    public bool IsNextButtonVisible => false;
    public bool IsBackButtonVisible => true;

    /// <summary>
    /// The Next button is hidden on this step, so its command does nothing.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand =>
        nextCommand ??= new RelayCommand(static () => { });

    ICommand IWizardStepViewModel.BackCommand =>
        backCommand ??= new AsyncRelayCommand(BackAsync);

    public DesktopUltimateEndProgressViewModel Progress { get; } = new();

    public DesktopUltimateEndSummaryViewModel Summary { get; }

    public DesktopUltimateEndStepViewModel(
        IWizardNavigationController navigation,
        IAsyncWizardFlowServiceDecorator wizardFlowService,
        IVeldaniaService veldaniaService,
        IUltimateEndStepNotifier notifier,
        IDeviceIdentifierProvider deviceIdentifierProvider,
        IDesktopModalNavigationService modalNavigationService,
        IMetricsService metricsService,
        IAuthService authService,
        DesktopUltimateEndSummaryViewModel summary)
    {
        this.navigation = navigation;
        this.wizardFlowService = wizardFlowService;
        this.veldaniaService = veldaniaService;
        this.notifier = notifier;
        this.deviceIdentifierProvider = deviceIdentifierProvider;
        this.modalNavigationService = modalNavigationService;
        this.metricsService = metricsService;
        this.authService = authService;

        Summary = summary;
    }

    public async Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        email = authService.GetUserEmail();

        subscription = notifier.Updates.Subscribe(_ => OnStepUpdated());
        // Any earlier listening handle is released before a new one is started.
        listening?.Dispose();
        listening = notifier.Start();

        // The cast throws if the wizard hands over a step of another type.
        await ApplyStepAsync((UltimateEndStep)step);
        await wizardFlowService.ReportSettlementProgressAsync();
        await CommitTaxFormAsync();
    }

    private void OnStepUpdated()
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            // Updates are handled on the main thread because they change bound properties. They
            // are skipped after disposal, or when the current step is no longer an end step.
            if (isDisposed || await wizardFlowService.GetCurrentStepAsync() is not UltimateEndStep updated)
            {
                return;
            }

            await ApplyStepAsync(updated);
            await wizardFlowService.ReportSettlementProgressAsync();
        });
    }

    private async Task ApplyStepAsync(UltimateEndStep updated)
    {
        step = updated;

        var next = updated.GetStatus();
        UpdateLongVerificationTimer(updated, next);
        // The flag lives on the navigation controller, so the metric is recorded only the first
        // time any instance sees Completed.
        if (next == UltimateEndStatus.Completed && !navigation.SettlementCelebrated)
        {
            metricsService.RecordStepReached(updated.UniqueId);
            navigation.MarkSettlementCelebrated();
        }
        status = next;

        Render();
        await ShowCoffeeIfAcceptedAsync(updated, next);
    }

    private void Render()
    {
        // The step field is set by ApplyStepAsync before every call, so the null-forgiving uses
        // below hold.
        IsProcessing = status == UltimateEndStatus.Processing;

        if (IsProcessing)
        {
            Progress.Update(step!, isLongVerification);
        }
        else
        {
            Summary.Update(step!, email);
        }
    }

    private async Task ShowCoffeeIfAcceptedAsync(UltimateEndStep updated, UltimateEndStatus status)
    {
        // The modal opens at most once per instance, and only in send mode when the step is
        // completed and every declaration is accepted. An empty declaration list passes the All
        // check.
        if (isCoffeeShown
            || !updated.SendMode
            || status != UltimateEndStatus.Completed
            || !updated.Declarations.All(d => d.IsAccepted()))
        {
            return;
        }

        isCoffeeShown = true;
        await modalNavigationService.OpenCoffeeModalAsync();
    }

    private void UpdateLongVerificationTimer(UltimateEndStep updated, UltimateEndStatus next)
    {
        // A send is pending when the step is still processing, the save succeeded, and no
        // declaration is Waiting or InProgress. For example, a successful save with all
        // declarations already sent but the status still Processing starts the countdown.
        var hasPendingSend = next == UltimateEndStatus.Processing
                             && updated.SaveState == SendingSaveState.Success
                             && updated.Declarations.All(d => d.SendState is not (SendingToMFState.Waiting
                                                                                  or SendingToMFState.InProgress));

        if (!hasPendingSend)
        {
            // Leaving the pending state cancels the countdown and clears the long-verification
            // flag, so the next pending phase waits the full delay again.
            longVerificationTimer?.Dispose();
            longVerificationTimer = null;
            isLongVerification = false;
            return;
        }

        // The existing timer is kept, so repeated updates do not restart the countdown. An
        // infinite period makes it fire only once.
        longVerificationTimer ??= new Timer(
            _ => OnLongVerification(),
            null,
            longVerificationDelay,
            Timeout.InfiniteTimeSpan);
    }

    private void OnLongVerification()
    {
        // The timer callback runs off the UI thread, so the flag change and the re-render are
        // posted to the main thread.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            if (isDisposed || step == null)
            {
                return;
            }

            isLongVerification = true;
            Render();
        });
    }

    private async Task CommitTaxFormAsync()
    {
        var deviceId = await deviceIdentifierProvider.GetAsync();
        await veldaniaService.CommitTaxFormAsync(deviceId, CancellationToken.None);
    }

    private Task BackAsync() => navigation.BackAsync();

    public void Dispose()
    {
        // Repeated calls do nothing after the first.
        if (isDisposed)
        {
            return;
        }

        isDisposed = true;
        subscription?.Dispose();
        subscription = null;
        listening?.Dispose();
        listening = null;
        longVerificationTimer?.Dispose();
        longVerificationTimer = null;
    }
}
