/*
 * Declares a credential cache keyed by context id: save, get (may be null), remove, and a touch
 * that returns a bool.
 */
using Common.Credentials;

namespace Infrastructure.Abstraction;

public interface IContextStateCache
{
    void SaveCredential(string contextId, Credential credential);
    Credential? GetCredential(string contextId);
    void RemoveCredential(string contextId);
    bool TouchCredential(string contextId);
}
