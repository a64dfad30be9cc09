/*
 * Builds the MAUI app: sets App as the entry type, adds SkiaSharp, the community toolkit, the
 * custom controls and fonts, then reads configuration and registers services layer by layer.
 * Settings are read before any service registration because their values are passed straight into
 * the platform, infrastructure and logging setup calls. A single device identifier holder is
 * shared by the container and the logger. The app is built only once every registration is in
 * place.
 */
using Maui.Extensions;
using Maui.FreakyControls.Extensions;
using Maui.LaunchDarkly;
using ApplicationLogic.Extensions;
using ApplicationLogic.Settings;
using CommunityToolkit.Maui;
using Infrastructure.Maui.Extensions;
using Maui.Helpers;
using Microsoft.Extensions.Logging;
using SharedInterface.Extensions;
using Maui.Settings;
using Microsoft.Extensions.Configuration;
using OpenTelemetry;
using OpenTelemetry.Metrics;
using SkiaSharp.Views.Maui.Controls.Hosting;

namespace Maui;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();

        builder
            .UseMauiApp<App>()
            .UseSkiaSharp()
            .UseMauiCommunityToolkit()
            .InitializeFreakyControls()
            .ConfigureCustomFonts();

        // Configuration and Settings
        builder.Configuration.ReadConfigurationFiles();
        // Bound once here; both the whole object and its PitPro section go into the container, and
        // settings.Environment and settings.PitPro.ApiUrl feed the platform and logging setup
        // below.
        var settings = builder.Configuration.GetSettings<PrineLorSettings>();
        builder.Services.AddSingleton(settings);
        builder.Services.AddSingleton(settings.PitPro);

        // Register MAUI-specific settings
        var mauiSettings = builder.Services.RegisterSettings<MauiSpecificSettings>(builder.Configuration);
        // The same instance is registered and its AppLogging section is handed to the logging
        // setup.
        builder.Services.AddSingleton(mauiSettings);
        // Metrics of the app's own meter ("Mobile", created by AppMetrics), flushed by the App on sleep and clean-up.
        builder.Services.AddSingleton(Sdk.CreateMeterProviderBuilder().AddMeter("Mobile").Build());

        // Platform-specific services
        builder.BuildMauiPlatform(settings.Environment);

        // Application logic services
        builder.Services.AddMauiApplicationLogic();

        // Shared interface services
        builder.Services.AddMauiSharedInterface();

        // Infrastructure services
        builder.Services.AddMauiInfrastructure(
            settings,
            Microsoft.Maui.Storage.FileSystem.AppDataDirectory,
            () => Microsoft.Maui.Networking.Connectivity.Current.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet,
            LdPluginProvider.ConfigurePlugins);

        // Client identification
        var deviceIdentifierHolder = new DeviceIdentifierHolder();
        // Registered as an instance rather than a type, so the logger below and every component
        // resolving IDeviceIdentifierHolder share one object.
        builder.Services.AddSingleton<IDeviceIdentifierHolder>(deviceIdentifierHolder);
        builder.Services.AddSingleton<ApplicationLogic.Abstraction.IClientIdentifierProvider, DeviceClientIdentifierProvider>();

        // Logging
        builder.Logging.AddConfiguredLogging(
            mauiSettings.AppLogging,
            deviceIdentifierHolder,
            settings.PitPro.ApiUrl,
            isInternetAvailable: () => Microsoft.Maui.Networking.Connectivity.Current.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet);

        // Platform-specific services
        builder.Services.AddPlatformServices();

        // ViewModels, Mapping Strategies, Pages, and Services
        builder.Services.AddViewModels();
        builder.Services.AddMappingStrategies();
        builder.Services.RegisterWizardSteps();
        builder.Services.RegisterPages();
        builder.Services.RegisterServices();

        // Registrations made on the builder after this call would not reach the built app's
        // container.
        return builder.Build();
    }
}
