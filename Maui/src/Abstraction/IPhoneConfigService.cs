/*
 * Abstraction for fetching phone config, resolved by FetchPhoneConfig from app services.
 */
namespace Maui.Abstraction;

public interface IPhoneConfigService
{
    Task FetchConfigAsync();
}
