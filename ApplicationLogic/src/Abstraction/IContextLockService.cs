/*
 * Declares a per-context lock held by an instance id. It supports try, extend, force and release
 * operations, and keeps a separate record of the owning tab token.
 */
namespace ApplicationLogic.Abstraction;

public interface IContextLockService
{
    bool TryAcquireLock(string contextId, string instanceId);
    bool ExtendLock(string contextId, string instanceId);
    void ReleaseLock(string contextId, string instanceId);
    bool ForceAcquireLock(string contextId, string instanceId);

    void SetOwnerTab(string contextId, string tabToken);
    string? GetOwnerTab(string contextId);
}
