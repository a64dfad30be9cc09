/*
 * Declares one asynchronous lookup that yields a client identifier as a Guid.
 */
namespace ApplicationLogic.Abstraction;

public interface IClientIdentifierProvider
{
    Task<Guid> GetAsync();
}
