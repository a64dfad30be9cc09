/*
 * Declares starting and stopping a background session guard; only StartAsync accepts cancellation.
 */
namespace Maui.Abstraction;

public interface IBackgroundSessionGuard
{
    Task StartAsync(CancellationToken cancellationToken);

    Task StopAsync();
}
