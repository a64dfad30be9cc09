/*
 * Declares a contract that records a session per client id along with a correlation id, and can
 * drop it again.
 */
namespace Infrastructure.Abstraction;

public interface IActiveScrapeSessions
{
    bool ReleasesAbandonedSessions { get; }

    void Track(Guid clientId, Guid correlationId);

    void Untrack(Guid clientId);
}
