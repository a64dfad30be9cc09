// Stand-in for WinUI (Microsoft.UI.Dispatching; Windows only): a thread's work queue. Work is run on the app's
// MAUI dispatcher (Microsoft.Maui.Dispatching), which stands for the UI thread's queue here.
using Microsoft.Maui.Dispatching;

namespace Microsoft.UI.Dispatching;

public delegate void DispatcherQueueHandler();

public enum DispatcherQueuePriority
{
	Low = -10,
	Normal = 0,
	High = 10,
}

public sealed class DispatcherQueue
{
	readonly IDispatcher dispatcher;

	DispatcherQueue(IDispatcher dispatcher) => this.dispatcher = dispatcher;

	/// <summary>The queue of the calling thread; null when the thread has none.</summary>
	public static DispatcherQueue? GetForCurrentThread()
		=> Dispatcher.GetForCurrentThread() is { } dispatcher ? new DispatcherQueue(dispatcher) : null;

	/// <summary>The queue of the app's UI thread, as a UI element holds it.</summary>
	internal static DispatcherQueue? ForApp()
		=> (Dispatcher.GetForCurrentThread() ?? Microsoft.Maui.Controls.Application.Current?.Dispatcher) is { } dispatcher ? new DispatcherQueue(dispatcher) : null;

	public bool HasThreadAccess => !dispatcher.IsDispatchRequired;

	public bool TryEnqueue(DispatcherQueueHandler callback) => TryEnqueue(DispatcherQueuePriority.Normal, callback);

	/// <summary>Queues the work; it runs after the work already queued (priority does not reorder it here).</summary>
	public bool TryEnqueue(DispatcherQueuePriority priority, DispatcherQueueHandler callback)
		=> dispatcher.Dispatch(() => callback());
}
