/*
 * Holds a single credential in memory and ignores the context id on every call. Saving for one
 * context therefore replaces the credential that every other context sees, and touching only
 * reports whether a credential is present.
 */
using Common.Credentials;
using Infrastructure.Abstraction;
using Microsoft.Extensions.Logging;

namespace Infrastructure.Maui.Services
{
    internal class MauiContextStateCache : IContextStateCache
    {
        private Credential? credential;
        private readonly ILogger<MauiContextStateCache> logger;

        public MauiContextStateCache(ILogger<MauiContextStateCache> logger)
        {
            this.logger = logger;
        }

        public void SaveCredential(string contextId, Credential? credential)
        {
            this.credential = credential;
        }

        public Credential? GetCredential(string contextId)
        {
            return credential;
        }

        public void RemoveCredential(string contextId)
        {
            credential = null;
        }

        public bool TouchCredential(string contextId)
        {
            return credential != null;
        }
    }
}
