// Stand-in for CommunityToolkit.Maui (not served here): a view shown over the current page until closed.
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Views;

public class Popup : ContentView
{
	public static readonly BindableProperty CanBeDismissedByTappingOutsideOfPopupProperty =
		BindableProperty.Create(nameof(CanBeDismissedByTappingOutsideOfPopup), typeof(bool), typeof(Popup), true);

	/// <summary>Whether a tap on the overlay around the popup closes it.</summary>
	public bool CanBeDismissedByTappingOutsideOfPopup
	{
		get => (bool)GetValue(CanBeDismissedByTappingOutsideOfPopupProperty);
		set => SetValue(CanBeDismissedByTappingOutsideOfPopupProperty, value);
	}

	/// <summary>Raised once the popup is on screen.</summary>
	public event EventHandler? Opened;

	/// <summary>Raised once the popup has been taken off the screen.</summary>
	public event EventHandler? Closed;

	/// <summary>The modal page the popup is shown on while it is open.</summary>
	internal Extensions.PopupPage? PopupPage { get; set; }

	/// <summary>Closes the popup; ShowPopupAsync then returns.</summary>
	public Task CloseAsync(CancellationToken token = default) => CloseAsync(new PopupResult(false), token);

	private protected async Task CloseAsync(IPopupResult result, CancellationToken token)
	{
		var page = PopupPage ?? throw new InvalidOperationException($"{GetType().Name} is not shown: show it with ShowPopup or ShowPopupAsync first.");
		await page.CloseAsync(result, token);
	}

	internal void OnOpened() => Opened?.Invoke(this, EventArgs.Empty);

	internal void OnClosed() => Closed?.Invoke(this, EventArgs.Empty);
}

/// <summary>A popup that hands a value of type <typeparamref name="T"/> back to ShowPopupAsync.</summary>
public class Popup<T> : Popup
{
	public Task CloseAsync(T result, CancellationToken token = default) => CloseAsync(new PopupResult<T>(result, false), token);
}
