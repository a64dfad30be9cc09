/*
 * Holds a readable and settable GUID that identifies the device.
 */
namespace Maui.Helpers;

public interface IDeviceIdentifierHolder
{
  Guid DeviceId { get; set; }
}
