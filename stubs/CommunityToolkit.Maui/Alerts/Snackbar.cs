// Stand-in for CommunityToolkit.Maui (not served here): a short notice shown for a while and then dismissed.
// With no platform bar to draw it on, a host sees it through the Shown and Dismissed events.
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Alerts;

public class Snackbar : ISnackbar
{
	/// <summary>Raised when any snackbar is shown.</summary>
	public static event EventHandler<ISnackbar>? Shown;

	/// <summary>Raised when any snackbar is dismissed.</summary>
	public static event EventHandler<ISnackbar>? Dismissed;

	CancellationTokenSource? showing;

	public string Text { get; init; } = string.Empty;
	public string ActionButtonText { get; init; } = "OK";
	public Action? Action { get; init; }
	public TimeSpan Duration { get; init; } = TimeSpan.FromSeconds(3);
	public SnackbarOptions VisualOptions { get; init; } = new();
	public IView? Anchor { get; init; }
	public bool IsShown { get; private set; }

	public static ISnackbar Make(string message, Action? action = null, string actionButtonText = "OK", TimeSpan? duration = null, SnackbarOptions? visualOptions = null, IView? anchor = null)
		=> new Snackbar
		{
			Text = message,
			Action = action,
			ActionButtonText = actionButtonText,
			Duration = duration ?? TimeSpan.FromSeconds(3),
			VisualOptions = visualOptions ?? new SnackbarOptions(),
			Anchor = anchor,
		};

	/// <summary>Shows the notice and returns at once; it is dismissed when its duration has passed.</summary>
	public Task Show(CancellationToken token = default)
	{
		token.ThrowIfCancellationRequested();
		showing?.Cancel();
		var cts = showing = new CancellationTokenSource();
		IsShown = true;
		Shown?.Invoke(this, this);
		_ = Task.Delay(Duration, cts.Token).ContinueWith(t => { if (!t.IsCanceled) _ = Dismiss(); }, TaskScheduler.Default);
		return Task.CompletedTask;
	}

	public Task Dismiss(CancellationToken token = default)
	{
		token.ThrowIfCancellationRequested();
		if (!IsShown)
			return Task.CompletedTask;
		showing?.Cancel();
		IsShown = false;
		Dismissed?.Invoke(this, this);
		return Task.CompletedTask;
	}
}
