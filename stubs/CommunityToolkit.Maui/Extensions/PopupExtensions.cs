// Stand-in for CommunityToolkit.Maui (not served here): shows a popup as a modal page over the current page
// (it then stands in the page's Navigation.ModalStack) and returns its result once it is closed.
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;

namespace CommunityToolkit.Maui.Extensions;

public static class PopupExtensions
{
	/// <summary>Shows the popup without waiting for it to close.</summary>
	public static void ShowPopup(this Page page, View view, PopupOptions? options = null)
	{
		_ = page.ShowPopupAsync(view, options);
	}

	/// <summary>Shows the popup and completes, with how it was closed, when it closes.</summary>
	public static async Task<IPopupResult> ShowPopupAsync(this Page page, View view, PopupOptions? options = null, CancellationToken token = default)
	{
		var popupPage = new PopupPage(view, options ?? new PopupOptions());
		await page.Navigation.PushModalAsync(popupPage, false);
		popupPage.Popup.OnOpened();
		using (token.Register(() => popupPage.Result.TrySetCanceled(token)))
			return await popupPage.Result.Task;
	}

	/// <summary>Shows the popup and completes with the value it was closed with.</summary>
	public static async Task<IPopupResult<T>> ShowPopupAsync<T>(this Page page, View view, PopupOptions? options = null, CancellationToken token = default)
	{
		var result = await page.ShowPopupAsync(view, options, token);
		return result as IPopupResult<T> ?? new PopupResult<T>(default, result.WasDismissedByTappingOutsideOfPopup);
	}
}

/// <summary>The modal page a popup is shown on: the page's overlay colour with the popup in its middle.</summary>
sealed class PopupPage : ContentPage
{
	readonly PopupOptions options;

	public Popup Popup { get; }

	public TaskCompletionSource<IPopupResult> Result { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);

	public PopupPage(View view, PopupOptions options)
	{
		this.options = options;
		// A plain view is wrapped in a popup, as the toolkit does, so it can be closed the same way.
		Popup = view as Popup ?? new Popup { Content = view, BindingContext = view.BindingContext };
		Popup.PopupPage = this;

		var frame = new Border
		{
			Content = Popup,
			StrokeShape = options.Shape,
			Shadow = options.Shadow,
			StrokeThickness = options.Shape is null ? 0 : 1,
			BackgroundColor = Popup.BackgroundColor,
			HorizontalOptions = Popup.HorizontalOptions.Alignment == LayoutAlignment.Fill ? LayoutOptions.Fill : LayoutOptions.Center,
			VerticalOptions = Popup.VerticalOptions.Alignment == LayoutAlignment.Fill ? LayoutOptions.Fill : LayoutOptions.Center,
		};
		var overlay = new Grid { BackgroundColor = options.PageOverlayColor, Children = { frame } };
		var outsideTap = new TapGestureRecognizer();
		outsideTap.Tapped += async (_, e) =>
		{
			// Only taps on the overlay itself count, not taps that land on the popup.
			if (e.GetPosition(frame) is { } p && p.X >= 0 && p.Y >= 0 && p.X <= frame.Width && p.Y <= frame.Height)
				return;
			await TapOutsideAsync();
		};
		overlay.GestureRecognizers.Add(outsideTap);
		BackgroundColor = Colors.Transparent;
		Content = overlay;
	}

	/// <summary>What a tap outside the popup does: run the options' handler, and close when both the popup and the options allow it.</summary>
	public async Task TapOutsideAsync()
	{
		options.OnTappingOutsideOfPopup?.Invoke();
		if (options.CanBeDismissedByTappingOutsideOfPopup && Popup.CanBeDismissedByTappingOutsideOfPopup)
			await CloseAsync(new PopupResult(true), CancellationToken.None);
	}

	protected override bool OnBackButtonPressed()
	{
		if (options.CanBeDismissedByTappingOutsideOfPopup && Popup.CanBeDismissedByTappingOutsideOfPopup)
			_ = CloseAsync(new PopupResult(true), CancellationToken.None);
		return true;
	}

	public async Task CloseAsync(IPopupResult result, CancellationToken token)
	{
		token.ThrowIfCancellationRequested();
		if (Result.Task.IsCompleted)
			return;
		var stack = Navigation.ModalStack;
		if (stack.Count > 0 && stack[^1] == this)
			await Navigation.PopModalAsync(false);
		Popup.PopupPage = null;
		Popup.OnClosed();
		Result.TrySetResult(result);
	}
}
