// Stand-in for LaunchDarkly.Sdk.Client.Integrations (LaunchDarkly client SDK, not served): the
// plugin list the program hands to the configuration; the program adds no plugins.
namespace LaunchDarkly.Sdk.Client.Integrations;

public sealed class PluginConfigurationBuilder
{
}
