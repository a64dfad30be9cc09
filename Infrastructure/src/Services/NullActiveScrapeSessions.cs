using Infrastructure.Abstraction;

namespace Infrastructure.Services;

// Session tracking that keeps nothing and releases no abandoned sessions.
internal sealed class NullActiveScrapeSessions : IActiveScrapeSessions
{
    /// <summary>
    /// Callers must not rely on this implementation to clean up sessions.
    /// </summary>
    public bool ReleasesAbandonedSessions => false;

    public void Track(Guid clientId, Guid correlationId)
    {
    }

    public void Untrack(Guid clientId)
    {
    }
}
