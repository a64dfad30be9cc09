/*
 * Returns a per-installation device Guid kept in secure storage. The first call creates and saves
 * a new Guid, and later calls parse and return that stored value.
 */
using Maui.Abstraction;

namespace Maui.Helpers
{
    internal sealed class DeviceIdentifierProvider : IDeviceIdentifierProvider
    {
        private const string deviceIdKey = "app_device_id";

        public async Task<Guid> GetAsync()
        {
            var existingId = await SecureStorage.Default.GetAsync(deviceIdKey);

            if (!string.IsNullOrEmpty(existingId))
            {
                return Guid.Parse(existingId);
            }

            var newId = Guid.NewGuid();
            await SecureStorage.Default.SetAsync(deviceIdKey, newId.ToString());
            return newId;
        }
    }
}
