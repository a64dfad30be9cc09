// Stand-in for LaunchDarkly.Sdk.Client (LaunchDarkly client SDK, not served). No service is
// contacted: every flag evaluates to the default the program passes in (its own settings), and
// tracked events are recorded in Tracked.
using LaunchDarkly.Sdk.Client.Integrations;

namespace LaunchDarkly.Sdk.Client;

/// <summary>
/// Configuration keeps only the mobile key and plugins, and Builder ignores AutoEnvAttributes. The
/// client's Track calls land in a list under a lock, and Tracked hands out a copy of it.
/// </summary>
public sealed class Configuration
{
    internal Configuration(string mobileKey, PluginConfigurationBuilder? plugins)
    {
        MobileKey = mobileKey;
        Plugins = plugins;
    }

    public string MobileKey { get; }

    public PluginConfigurationBuilder? Plugins { get; }

    public static ConfigurationBuilder Builder(string mobileKey, ConfigurationBuilder.AutoEnvAttributes autoEnvAttributes)
        => new(mobileKey);
}

public sealed class ConfigurationBuilder
{
    public enum AutoEnvAttributes
    {
        Enabled,
        Disabled
    }

    private readonly string mobileKey;
    private PluginConfigurationBuilder? plugins;

    internal ConfigurationBuilder(string mobileKey)
    {
        this.mobileKey = mobileKey;
    }

    public ConfigurationBuilder Plugins(PluginConfigurationBuilder pluginsConfig)
    {
        plugins = pluginsConfig;
        return this;
    }

    public Configuration Build() => new(mobileKey, plugins);
}

/// <summary>
/// One event passed to Track.
/// </summary>
public sealed record TrackedEvent(string EventName, LdValue Data, double? MetricValue);

public sealed class LdClient : IDisposable
{
    private readonly List<TrackedEvent> tracked = new();

    private LdClient(Configuration configuration, Context context)
    {
        Configuration = configuration;
        Context = context;
    }

    public Configuration Configuration { get; }

    public Context Context { get; }

    /// <summary>
    /// Events tracked by this client, oldest first.
    /// </summary>
    public IReadOnlyList<TrackedEvent> Tracked
    {
        get
        {
            lock (tracked)
            {
                return tracked.ToList();
            }
        }
    }

    /// <summary>
    /// Returns at once and ignores maxWaitTime, where the SDK's Init waits for flags up to that
    /// time.
    /// </summary>
    public static LdClient Init(Configuration config, Context context, TimeSpan maxWaitTime) => new(config, context);

    public bool BoolVariation(string key, bool defaultValue = false) => defaultValue;

    public string StringVariation(string key, string defaultValue) => defaultValue;

    public void Track(string eventName) => Record(new TrackedEvent(eventName, LdValue.Null, null));

    public void Track(string eventName, LdValue data, double metricValue) => Record(new TrackedEvent(eventName, data, metricValue));

    public void Dispose()
    {
    }

    private void Record(TrackedEvent trackedEvent)
    {
        lock (tracked)
        {
            tracked.Add(trackedEvent);
        }
    }
}
