/*
 * Declares an async update check that answers with a bool.
 */
namespace Maui.Abstraction;

public interface IUpdateService
{
    Task<bool> CheckForUpdatesAsync();
}
