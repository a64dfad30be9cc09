/*
 * Plugin configuration callback for the LaunchDarkly client; it leaves the builder unchanged.
 */
using LaunchDarkly.Sdk.Client.Integrations;

namespace Maui.LaunchDarkly;

public static class LdPluginProvider
{
    public static void ConfigurePlugins(PluginConfigurationBuilder builder)
    {
    }
}
