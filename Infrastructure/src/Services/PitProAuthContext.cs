/*
 * Holds the credential of the current execution context, backed by a shared state cache keyed by
 * the context id. Reads load it lazily from the cache, while writes, refreshes and clears update
 * the field and, when a context id exists, the cache.
 */
using Common;

using Infrastructure.Abstraction;

namespace Infrastructure.Services;

internal sealed class PitProAuthContext : IPitProAuthContext
{
    private readonly IContextStateCache contextStateCache;
    private readonly ApplicationLogic.Abstraction.IExecutionContext executionContext;

    private Common.Credentials.Credential? credential;

    public PitProAuthContext(IContextStateCache contextStateCache, ApplicationLogic.Abstraction.IExecutionContext executionContext)
    {
        this.contextStateCache = contextStateCache;
        this.executionContext = executionContext;
    }

    public Common.Credentials.Credential? Credential
    {
        get
        {
            // A null result is not remembered, so each read retries the cache until a credential
            // is found; a found one is kept in the field for later reads.
            if (credential is null)
            {
                var clientId = executionContext.GetContextId();
                if (!string.IsNullOrEmpty(clientId))
                    credential = contextStateCache.GetCredential(clientId);
            }

            return credential;
        }
    }

    /// <summary>
    /// The field is set even without a context id; only the cache write is skipped then.
    /// </summary>
    public void SetCredential(Common.Credentials.Credential cred)
    {
        credential = cred;
        var clientId = executionContext.GetContextId();
        if (!string.IsNullOrEmpty(clientId))
            contextStateCache.SaveCredential(clientId, cred);
    }

    // Refreshes the cached credential entry of the current context, and saves the credential
    // again when the cache no longer holds it.
    public void RefreshPersistedCredential()
    {
        var clientId = executionContext.GetContextId();
        if (credential is null || string.IsNullOrEmpty(clientId))
            return;

        if (!contextStateCache.TouchCredential(clientId))
            contextStateCache.SaveCredential(clientId, credential);
    }

    public void Clear()
    {
        credential = null;
        var clientId = executionContext.GetContextId();
        if (!string.IsNullOrEmpty(clientId))
            contextStateCache.RemoveCredential(clientId);
    }
}
