/*
 * Declares tracking keyed async operations, awaiting pending ones, resetting, and a transitioning
 * flag.
 */
namespace Maui.Abstraction;

public interface IPendingOperationsService
{
    bool IsTransitioning { get; }
    Task TrackAsync(string key, Func<Task> operation);
    Task WaitForPendingOperationsAsync();
    void Reset();
}
