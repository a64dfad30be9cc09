/*
 * Builds the service graph the MAUI host resolves at startup: a shared core set, then the mobile
 * implementations, which the desktop pass can override one service type at a time. The
 * PlatformAuthOptions instance registered here supplies the TokenFor that AuthClientAdapter puts
 * on each credential and sign-in call.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Settings;
using Common.WebService.Model;
using Common.WebService.Model.Account;
using Infrastructure.Abstraction;
using Infrastructure.Extensions;
using Infrastructure.Maui.Services;
using Infrastructure.Maui.Stores;
using Infrastructure.Models;
using Infrastructure.Services;
using Infrastructure.Strategies;
using LaunchDarkly.Sdk.Client.Integrations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Plugin.Firebase.Analytics;

namespace Infrastructure.Maui.Extensions;

/// <summary>
/// Registers the infrastructure of the MAUI app: the core services, the local draft store and the
/// MAUI implementations. The app holds one user session per process, so the stateful core services
/// are singletons. AddDesktopInfrastructure, called after AddMauiInfrastructure, registers the
/// desktop choices; being registered last, they are the ones resolved.
/// </summary>
public static class DependencyInjection
{
    public static void AddMauiInfrastructure(
        this IServiceCollection services,
        PrineLorSettings settings,
        string appDataDirectory,
        Func<bool> isConnected,
        Action<PluginConfigurationBuilder>? configurePlugins)
    {
        // If a service type is registered both by AddCoreInfrastructure and below, the later
        // registration below is the one resolved, because the container returns the last
        // registration.
        services.AddCoreInfrastructure(ServiceLifetime.Singleton);

        // A factory is needed to pass the directory in. The repository only computes its database
        // path here, so its InitializeAsync must run before any data call.
        services.AddSingleton<IPitFormDraftRepository>(_ => new SqlitePitFormDraftRepository(appDataDirectory));
        services.AddSingleton<IStepRegistry, InMemoryStepRegistry>();
        services.AddSingleton<IStatisticsService, InMemoryStatisticsService>();
        services.AddSingleton<IContextStateCache, MauiContextStateCache>();
        services.AddSingleton<IExecutionContext, MauiExecutionContext>();
        // One instance answers both for the custom distribution and for its id.
        services.AddSingleton<MauiCustomService>();
        services.AddSingleton<ICustomProvider>(sp => sp.GetRequiredService<MauiCustomService>());
        services.AddSingleton<IDistributionContext>(sp => sp.GetRequiredService<MauiCustomService>());

        services.AddSingleton<IScreenCustomizationStrategy, SmallScreenCustomizationStrategy>();
        // The factory runs on first resolution, so the plugin's current analytics instance is read
        // then, not while services are being registered.
        services.AddSingleton(_ => CrossFirebaseAnalytics.Current);
        services.AddSingleton<IAnalyticsService, MauiAnalyticsService>();
        // Built by a factory so the startup settings and the optional plugin callback, which may
        // be null, reach the service along with its logger.
        services.AddSingleton<IRemoteConfigService>(sp => new LaunchDarklyMobileConfigService(
            sp.GetRequiredService<ILogger<LaunchDarklyMobileConfigService>>(), settings, configurePlugins));
        services.AddSingleton<ICredentialStore, NullCredentialStore>();
        services.AddSingleton<ITaxPayerStore, NullTaxPayerStore>();
        // TokenFor is Desktop on both platforms; only AppType tells them apart.
        services.AddSingleton(new PlatformAuthOptions { TokenFor = TokenForEnum.Desktop, AppType = AppTypeEnum.Mobile });
    }

    public static void AddDesktopInfrastructure(this IServiceCollection services)
    {
        // AddSingleton appends rather than replaces, so GetService returns these, but resolving an
        // IEnumerable of a type still yields the mobile entry as well.
        services.AddSingleton<IScreenCustomizationStrategy, FullScreenCustomizationStrategy>();
        services.AddSingleton<IAnalyticsService, DesktopAnalyticsService>();
        services.AddSingleton<IRemoteConfigService, DefaultRemoteConfigService>();
        services.AddSingleton<ICredentialStore, DesktopCredentialStore>();
        services.AddSingleton<ITaxPayerStore, DesktopTaxPayerStore>();
        // These two service types get implementations here that have no counterpart in
        // AddMauiInfrastructure.
        services.AddSingleton<IInstallerService, DesktopInstallerService>();
        services.AddSingleton<IWizardPersistenceService, DesktopWizardPersistenceService>();
        services.AddSingleton(new PlatformAuthOptions { TokenFor = TokenForEnum.Desktop, AppType = AppTypeEnum.Desktop });
    }
}
