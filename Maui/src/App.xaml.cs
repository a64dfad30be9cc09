using Maui.Abstraction;
using ApplicationLogic.Abstraction;
using Maui.Helpers;
using Microsoft.Extensions.Logging;
using OpenTelemetry.Metrics;
using System.Globalization;

namespace Maui;

/// <summary>
/// Main application class with dependency injection.
/// </summary>
public partial class App : Application
{
    private readonly IMauiInitializer mauiInitializer;
    private readonly IAppInitializer initializer;
    private readonly ILogger<App> logger;
    private readonly MeterProvider meterProvider;
    private bool appLaunchRecorded;

    /// <summary>
    /// Initializes a new instance of the <see cref="App"/> class with dependency injection.
    /// </summary>
    /// <param name="mauiInitializer">The application lifecycle initializer.</param>
    /// <param name="initializer">The ApplicationLogic-level initializer.</param>
    /// <param name="logger">The logger instance.</param>
    /// <param name="meterProvider">The OpenTelemetry meter provider for metrics export.</param>
    public App(IMauiInitializer mauiInitializer, IAppInitializer initializer, ILogger<App> logger, MeterProvider meterProvider)
    {
        // Set Polish culture in thread context to ensure consistent formatting across all controls
        var culture = new CultureInfo("pl-PL");
        // The defaults apply to threads created after this point, including pool threads running
        // awaited continuations, so every control and converter formats numbers and dates as
        // Polish.
        CultureInfo.DefaultThreadCurrentCulture = culture;
        CultureInfo.DefaultThreadCurrentUICulture = culture;

        InitializeComponent();
        AppPlatform.MergeResources(this.Resources);
        // The returned task is not awaited; the constructor continues while it runs, and any
        // exception it raises is not observed here.
        mauiInitializer.InitializeAppAsync();

        this.mauiInitializer = mauiInitializer;
        this.initializer = initializer;
        this.logger = logger;
        this.meterProvider = meterProvider;

        // Initialize custom metrics
        AppMetrics.Initialize();
    }

    protected override Window CreateWindow(IActivationState? activationState)
    {
        return AppPlatform.CreateWindow();
    }

    protected override void OnStart()
    {
        base.OnStart();

        // Runs before the background initialization starts and before the launch metric is
        // recorded.
        mauiInitializer.InitializeDelayed();
        // Fire and forget: failures are caught and logged inside InitializeInBackground, so
        // startup never throws from here.
        _ = InitializeInBackground();

        // Record app launch metric
        if (!appLaunchRecorded)
        {
            AppMetrics.RecordAppLaunch(CultureInfo.InstalledUICulture.Name);
            appLaunchRecorded = true;
        }
    }

    /// <inheritdoc />
    protected override void OnSleep()
    {
        // The flush runs off the UI thread so backgrounding is not held up for up to three
        // seconds.
        base.OnSleep();

        // Flush metrics when app is backgrounded (sleepy state means not closed)
        _ = Task.Run(() => meterProvider.ForceFlush(timeoutMilliseconds: 3000));
    }

    /// <inheritdoc />
    protected override void CleanUp()
    {
        // Final flush before app termination
        meterProvider.ForceFlush(timeoutMilliseconds: -1);
        // A timeout of -1 waits without limit, so termination blocks until the exporter finishes.
        base.CleanUp();
    }

    /// <summary>
    /// Errors are logged rather than rethrown because nothing awaits this task.
    /// </summary>
    private async Task InitializeInBackground()
    {
        try
        {
            await this.initializer.InitializeAsync();
        }
        catch (Exception ex)
        {
            this.logger.LogError(ex, "Unable to start the application: {Message}", ex.Message);
        }
    }
}
