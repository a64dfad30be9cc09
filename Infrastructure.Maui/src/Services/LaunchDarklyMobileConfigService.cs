/*
 * Serves feature flags and tracked events through a LaunchDarkly mobile client, which exists only
 * after LoadAsync succeeds. Until then, or if initialization fails, every flag returns its in-code
 * default from FeatureFlags and Track does nothing. The client context is keyed by the session id
 * and tagged with the platform. An optional hook can add plugins before the configuration is
 * built. Disposing the service releases the client.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Consts;
using ApplicationLogic.Enums;
using ApplicationLogic.Settings;
using LaunchDarkly.Sdk;
using LaunchDarkly.Sdk.Client;
using LaunchDarkly.Sdk.Client.Integrations;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;

namespace Infrastructure.Maui.Services
{
    internal class LaunchDarklyMobileConfigService : IRemoteConfigService, IDisposable
    {
        /// <summary>
        /// Null until LoadAsync succeeds. Every reader checks it, so calls made before a successful
        /// load fall back to the defaults.
        /// </summary>
        private LdClient? client;
        private readonly string launchDarklyKey;
        private readonly ILogger<LaunchDarklyMobileConfigService> logger;

        // Optional hook that adds LaunchDarkly plugins to the client configuration.
        private readonly Action<PluginConfigurationBuilder>? configureMobilePlugins;

        private bool disposed;

        public LaunchDarklyMobileConfigService(
            ILogger<LaunchDarklyMobileConfigService> logger,
            PrineLorSettings settings,
            Action<PluginConfigurationBuilder>? configureMobilePlugins = null)
        {
            this.logger = logger;
            launchDarklyKey = settings.LaunchDarklyKey;
            this.configureMobilePlugins = configureMobilePlugins;
        }

        public async Task LoadAsync(Guid sessionId)
        {
            try
            {
                var context = Context.Builder(sessionId.ToString()).Set("platform", GetPlatform()).Build();
                var configurationBuilder = Configuration.Builder(launchDarklyKey, ConfigurationBuilder.AutoEnvAttributes.Enabled);

                if (configureMobilePlugins is not null)
                {
                    var plugins = new PluginConfigurationBuilder();
                    configureMobilePlugins(plugins);
                    configurationBuilder.Plugins(plugins);
                }

                var config = configurationBuilder.Build();

                // The client is created on the main thread, and Init waits at most five seconds.
                client = await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    return LdClient.Init(config, context, TimeSpan.FromSeconds(5));
                });
            }
            catch (Exception ex)
            {
                // The failure is logged and swallowed rather than thrown, so the service goes on
                // without a client and serves defaults.
                logger.LogError(ex, "Failed to initialize LaunchDarkly Mobile client");
            }
        }

        /// <summary>
        /// Any platform other than Android or iOS is reported as "unknown".
        /// </summary>
        private static string GetPlatform()
        {
            if (OperatingSystem.IsAndroid())
            {
                return "android";
            }

            if (OperatingSystem.IsIOS())
            {
                return "ios";
            }

            return "unknown";
        }

        public void Track(string eventName, double? value = null)
        {
            if (client is null)
            {
                return;
            }

            // With a value, the event is sent with an empty data payload and the value as its
            // metric, for example a purchase price of 49.99.
            if (value.HasValue)
            {
                client.Track(eventName, LdValue.Null, value.Value);
            }
            else
            {
                client.Track(eventName);
            }
        }

        public bool IsEnabled(FeatureFlag flag)
        {
            var defaultValue = FeatureFlags.GetDefaultBool(flag);
            if (client is null)
            {
                return defaultValue;
            }

            // A flag that has no LaunchDarkly key is never queried remotely and keeps its default.
            if (!FeatureFlags.TryGetKey(flag, out var key))
            {
                return defaultValue;
            }

            return client.BoolVariation(key, defaultValue);
        }

        public string GetStringValue(FeatureFlag flag)
        {
            var defaultValue = FeatureFlags.GetDefaultString(flag);
            if (client is null)
            {
                return defaultValue;
            }

            if (!FeatureFlags.TryGetKey(flag, out var key))
            {
                return defaultValue;
            }

            // A null variation also falls back to the default, so callers never get null.
            return client.StringVariation(key, defaultValue) ?? defaultValue;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes repeated calls harmless. The client is released only when
        /// disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                client?.Dispose();
            }

            disposed = true;
        }
    }
}
