/*
 * Declares a mutable execution context holding the context id, the instance id and a tab token. It
 * also holds a flag for being locked by another holder, and changes to that flag are announced
 * through the ContextLocked and ContextUnlocked events.
 */
namespace ApplicationLogic.Abstraction;

public interface IExecutionContext
{
    string GetContextId();
    void SetContextId(string contextId);

    string GetContextInstanceId();
    void SetContextInstanceId(string instanceId);

    void SetTabToken(string tabToken);

    bool IsContextLockedByAnother { get; }
    void SetContextLockedState(bool isLocked);
    bool TryReacquireLock();

    event Action ContextLocked;
    event Action ContextUnlocked;
}
