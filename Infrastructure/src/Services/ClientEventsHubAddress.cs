/*
 * Turns the configured API URL from the PitPro settings into the client events hub's service URI.
 */
using ApplicationLogic.Settings;
using Common.WebService.Api;

namespace Infrastructure.Services;

internal sealed class ClientEventsHubAddress : IClientEventsHubAddress
{
    public ClientEventsHubAddress(PitProSettings settings)
    {
        ServiceUri = new Uri(settings.ApiUrl);
    }

    public Uri ServiceUri { get; }
}
