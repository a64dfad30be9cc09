/*
 * Immutable, value-equal record holding a channel, campaign and feature string.
 */
namespace ApplicationLogic.Models
{
    public record InstallAttribution(
            string Channel,
            string Campaign,
            string Feature);
}
