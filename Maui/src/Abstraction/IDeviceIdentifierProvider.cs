/*
 * Declares async retrieval of a device identifier as a Guid.
 */
namespace Maui.Abstraction;

public interface IDeviceIdentifierProvider
{
    Task<Guid> GetAsync();
}
