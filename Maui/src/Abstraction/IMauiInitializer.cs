/*
 * Declares async app initialization plus a separate synchronous delayed initialization step.
 */
namespace Maui.Abstraction;

public interface IMauiInitializer
{
    Task InitializeAppAsync();
    void InitializeDelayed();
}
