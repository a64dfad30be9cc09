/*
 * On Windows, starting or stopping the background session guard does nothing; both return an
 * already completed task.
 */
using Maui.Abstraction;

namespace Maui.Platforms.Windows.Services;

internal sealed class WindowsBackgroundSessionGuard : IBackgroundSessionGuard
{
    public Task StartAsync( CancellationToken cancellationToken )
    {
        return Task.CompletedTask;
    }

    public Task StopAsync( )
    {
        return Task.CompletedTask;
    }
}
