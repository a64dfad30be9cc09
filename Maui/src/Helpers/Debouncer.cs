/*
 * Runs only the last action of a burst. Each Debounce call cancels and replaces the pending token,
 * so an action runs only if its delay passes with no further call. Dispose cancels any pending
 * action, and any later Debounce call throws ObjectDisposedException.
 */
using Maui.Abstraction;

namespace Maui.Helpers;

public class Debouncer : IDebouncer, IDisposable
{
    private CancellationTokenSource? cts;
    private bool disposed;

    public void Debounce(Func<Task> asyncAction, int delayMs = 500)
    {
        ObjectDisposedException.ThrowIf(disposed, this);

        cts?.Cancel();
        cts?.Dispose();
        cts = new CancellationTokenSource();

        // Captures this call's source, so the closure keeps its own token after cts is replaced.
        var token = cts;
        // Give the delayed call its own execution context and exception boundary.
        _ = Task.Run(async () =>
        {
            try
            {
                await Task.Delay(delayMs, token.Token);
                await asyncAction();
            }
            catch (TaskCanceledException)
            {
                // Expected if Debounce is called again
            }
        });
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!disposed)
        {
            disposed = true;
            if (disposing)
            {
                cts?.Cancel();
                cts?.Dispose();
                cts = null;
            }
        }
    }
}
