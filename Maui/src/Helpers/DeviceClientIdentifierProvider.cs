/*
 * Adapts the device identifier provider to the client identifier interface, so the client is
 * identified by the same Guid as the device.
 */
using ApplicationLogic.Abstraction;
using Maui.Abstraction;

namespace Maui.Helpers
{
    internal sealed class DeviceClientIdentifierProvider: IClientIdentifierProvider
    {
        private readonly IDeviceIdentifierProvider device;

        public DeviceClientIdentifierProvider(IDeviceIdentifierProvider device)
        {
            this.device = device;
        }

        public Task<Guid> GetAsync() => device.GetAsync();
    }
}
