/*
 * Declares one awaitable initialization step that takes no inputs and returns no result.
 */
namespace ApplicationLogic.Abstraction;

public interface IAppInitializer
{
    Task InitializeAsync();
}
