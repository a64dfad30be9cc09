/*
 * Settable device Guid, which stays Guid.Empty until it is assigned.
 */
namespace Maui.Helpers;

public sealed class DeviceIdentifierHolder : IDeviceIdentifierHolder
{
    public Guid DeviceId { get; set; }
}
