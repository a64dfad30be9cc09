/*
 * Keeps a list of connection observers and passes connection-restored and connection-lost events
 * to each of them in attach order, awaiting one before the next.
 */
using Infrastructure.Abstraction;

namespace Infrastructure.Services;

public sealed class ClientEventsConnectionNotifier
{
    internal void Attach(IClientEventsConnectionObserver observer) => observers.Add(observer);

    internal void Detach(IClientEventsConnectionObserver observer) => observers.Remove(observer);

    internal async Task RestoredAsync()
    {
        // A snapshot is iterated so an observer can attach or detach during its awaited callback.
        foreach (var observer in observers.ToArray())
            await observer.ConnectionRestoredAsync();
    }

    internal async Task LostAsync(Exception error)
    {
        foreach (var observer in observers.ToArray())
            await observer.ConnectionLostAsync(error);
    }

    private readonly List<IClientEventsConnectionObserver> observers = new();
}
