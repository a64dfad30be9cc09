/*
 * Declares one synchronous getter that returns a library Version.
 */
namespace ApplicationLogic.Abstraction;

public interface ILibraryVersionService
{
    Version GetVersion();
}
