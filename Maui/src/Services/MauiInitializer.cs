using ApplicationLogic.Abstraction;
using Maui.Abstraction;
using Maui.Helpers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Maui.Services;

internal class MauiInitializer : IMauiInitializer, IDisposable
{
    private readonly IServiceProvider serviceProvider;
    private readonly IConsentService consentService;
    private readonly ILogger<MauiInitializer> logger;
    private readonly IUpdateService updateService;
    private readonly IRemoteConfigService remoteConfigService;
    private readonly IDeviceIdentifierProvider deviceIdentifierProvider;
    private readonly ApplicationLogic.Abstraction.IExecutionContext executionContext;
    private readonly IDeviceIdentifierHolder deviceIdentifierHolder;

    private CancellationTokenSource? debounceCts;
    private IDialogService? dialogService;
    private bool disposed = false;
    private Guid deviceId;
    private const int initialDelayMilliseconds = 2000;
    private const int connectivityDebounceMilliseconds = 5000;
    private const int cooldownMinutes = 1;
    private DateTimeOffset lastWarningShownTime = DateTimeOffset.MinValue;

    // Track app foreground state for notification safety
    private bool isAppInForeground = true;

    /// <summary>
    /// Resolves ILoadingService before anything else; the dependency injection setup relies on this
    /// call.
    /// </summary>
    public MauiInitializer(
        IServiceProvider serviceProvider,
        IConsentService consentService,
        ILogger<MauiInitializer> logger,
        IUpdateService updateService,
        IRemoteConfigService remoteConfigService,
        IDeviceIdentifierProvider deviceIdentifierProvider,
        ApplicationLogic.Abstraction.IExecutionContext executionContext,
        IDeviceIdentifierHolder deviceIdentifierHolder)
    {
        // Needs resolvig loadingService in order for dependency injection to work properly
        serviceProvider.GetService<ILoadingService>();

        this.serviceProvider = serviceProvider;
        this.consentService = consentService;
        this.logger = logger;
        this.updateService = updateService;
        this.remoteConfigService = remoteConfigService;
        this.deviceIdentifierProvider = deviceIdentifierProvider;
        this.executionContext = executionContext;
        this.deviceIdentifierHolder = deviceIdentifierHolder;
    }

    /// <summary>
    /// Early initialization that should run before any UI or database operations.
    /// </summary>
    public async Task InitializeAppAsync()
    {
        try
        {
            // Any failure here is only logged, leaving deviceId as Guid.Empty for later reporting
            // and config loading.
            deviceId = await deviceIdentifierProvider.GetAsync();
            deviceIdentifierHolder.DeviceId = deviceId;
            executionContext.SetContextId(deviceId.ToString());
            // Fire-and-forget so startup does not wait on the network; ReportStartAsync catches
            // its own errors.
            _ = ReportStartAsync();
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to initialize app async");
        }
    }

    private async Task ReportStartAsync()
    {
        // Optional service; start reporting is skipped when it is not registered.
        var installer = serviceProvider.GetService<ApplicationLogic.Abstraction.IInstallerService>();
        if (installer is null)
            return;

        try
        {
            await installer.ReportStartAsync(
                deviceId,
                AppInfo.Current.Version,
                CancellationToken.None);
        }
        catch (Exception ex)
        {
            logger.LogWarning(ex, "Failed to report application start");
        }
    }

    /// <summary>
    /// Initialization that runs after a delay to avoid blocking startup.
    /// </summary>
    public void InitializeDelayed()
    {
        // Runs in the background; exceptions from the update, consent or config calls go
        // unobserved and are not logged.
        _ = Task.Run(async () =>
        {
            // Wait for app to fully initialize before showing popups
            await Task.Delay(initialDelayMilliseconds);

            // Subscribe to window lifecycle events for notification safety
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // Only the first window is tracked, and the handlers are never unsubscribed.
                if (Application.Current?.Windows.Count > 0)
                {
                    var window = Application.Current.Windows[0];
                    window.Activated += (s, e) => { isAppInForeground = true; };
                    window.Deactivated += (s, e) => { isAppInForeground = false; };
                    // Takes the current state, since the window may already be activated before
                    // subscribing.
                    isAppInForeground = window.IsActivated;
                }
            });
            // Subscribed from the background thread, possibly before the window handlers above are
            // attached on the main thread.
            Microsoft.Maui.Networking.Connectivity.ConnectivityChanged += OnConnectivityChanged;

            // Check for updates - if update is available, skip consent requests
            if (!await updateService.CheckForUpdatesAsync())
            {
                // Only request consent if no update is available
                await consentService.RequestTrackingConsentAsync();
            }

            // Uses deviceId from InitializeAppAsync, so that method must have finished first.
            await remoteConfigService.LoadAsync(deviceId);
        });
    }

    /// <summary>
    /// Shows an offline warning only after 5 s without internet and at most once per minute; each
    /// new event cancels the pending check.
    /// </summary>
    private void OnConnectivityChanged(object? sender, Microsoft.Maui.Networking.ConnectivityChangedEventArgs e)
    {
        // Cancelling the previous timer makes only the latest connectivity change count.
        debounceCts?.Cancel();

        if (e.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet ||
            e.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.ConstrainedInternet)
        {
            // Internet restored, no need for the warning
            debounceCts = null;
            return;
        }

        // Start a new debounce timer
        debounceCts = new CancellationTokenSource();
        // The closure reads the debounceCts field rather than a local copy, so a later event may
        // have replaced it before Delay reads the token.
        _ = Task.Run(async () =>
        {
            try
            {
                // Wait 5 seconds to see if connection returns
                await Task.Delay(connectivityDebounceMilliseconds, debounceCts.Token);

                // Check cooldown: at least 1 minute must have passed since the last display
                if (DateTimeOffset.Now - lastWarningShownTime < TimeSpan.FromMinutes(cooldownMinutes))
                    return;

                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    // Notification safety: Only show if app is in foreground and window is valid
                    if (!isAppInForeground || Application.Current?.Windows.Count == 0)
                        return;

                    // Connectivity is checked again because the 5 s delay may have ended just as
                    // the connection came back.
                    if (Microsoft.Maui.Networking.Connectivity.Current.NetworkAccess != Microsoft.Maui.Networking.NetworkAccess.Internet &&
                        Microsoft.Maui.Networking.Connectivity.Current.NetworkAccess != Microsoft.Maui.Networking.NetworkAccess.ConstrainedInternet)
                    {
                        // Still offline after 5 seconds, show snackbar
                        dialogService ??= serviceProvider.GetRequiredService<IDialogService>();
                        await dialogService.ShowWarningAsync("WRN_1");
                        // The cooldown stamp is set only after the warning is actually shown.
                        lastWarningShownTime = DateTimeOffset.Now;
                    }
                });
            }
            catch (TaskCanceledException)
            {
                // Reconnected successfully, do nothing
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to display lost connection notification");
            }
        });
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposed)
            return;

        if (disposing)
        {
            debounceCts?.Dispose();
        }

        disposed = true;
    }
}
