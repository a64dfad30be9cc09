/*
 * Keeps the context id and the instance id in plain fields and otherwise acts as if the context
 * were never locked. The lock events accept handlers and drop them, the locking and tab token
 * calls do nothing, and reacquiring the lock always succeeds.
 */
using ApplicationLogic.Abstraction;

namespace Infrastructure.Maui.Services
{
    internal class MauiExecutionContext : IExecutionContext
    {
        public event Action? ContextLocked
        {
            add { }
            remove { }
        }

        public event Action? ContextUnlocked
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Both ids are empty strings until their setters are called.
        /// </summary>
        private string contextId = string.Empty;
        private string contextInstanceId = string.Empty;

        public bool IsContextLockedByAnother => false;

        public string GetContextId()
        {
            return contextId;
        }

        public void SetContextId(string contextId)
        {
            this.contextId = contextId;
        }

        public string GetContextInstanceId()
        {
            return contextInstanceId;
        }

        public void SetContextInstanceId(string instanceId)
        {
            contextInstanceId = instanceId;
        }

        public void SetTabToken(string tabToken)
        {
        }

        public void SetContextLockedState(bool isLocked)
        {
        }

        public bool TryReacquireLock()
        {
            return true;
        }
    }
}
