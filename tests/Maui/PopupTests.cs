/*
 * Shows the app's global loading popup over a bare page inside a minimal application. It checks
 * that the popup sits as the single modal page with the options' overlay colour, then closes it
 * and expects the awaited result and an empty modal stack. An inline dispatcher is installed first
 * so the popup's dispatched work runs on the test thread, and TestApp hands its one page to the
 * window the test creates by hand.
 */
using CommunityToolkit.Maui.Extensions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using GlobalLoadingPopup = Maui.Views.GlobalLoadingPopup;
using GlobalLoadingPopupOptions = Maui.Views.GlobalLoadingPopupOptions;

namespace Tests.Maui;

[Collection("Maui app")] // Application.Current is one for the process
public class PopupTests
{
	[Fact]
	public async Task LoadingPopupShowsOverThePageUntilClosedAndHandsBackItsResult()
	{
		// Set before the page and application exist, so anything they dispatch uses this provider.
		DispatcherProvider.SetCurrent(new InlineDispatcherProvider());
		var page = new ContentPage();
		var app = new TestApp(page);
		app.Resources["LoadingSpinnerColor"] = Microsoft.Maui.Graphics.Colors.Teal;
		((Microsoft.Maui.IApplication)app).CreateWindow(null);

		var popup = new GlobalLoadingPopup();
		var shown = page.ShowPopupAsync(popup, GlobalLoadingPopupOptions.Instance);

		// The show task stays pending while the popup is open and completes only once it is
		// closed.
		Assert.False(shown.IsCompleted);
		var popupPage = Assert.Single(page.Navigation.ModalStack);
		Assert.True(popupPage is ContentPage { Content: Layout overlay } && overlay.BackgroundColor == GlobalLoadingPopupOptions.Instance.PageOverlayColor);

		await popup.CloseAsync();
		var result = await shown;

		// Closed through CloseAsync, so the result must not report a tap outside the popup.
		Assert.False(result.WasDismissedByTappingOutsideOfPopup);
		Assert.Empty(page.Navigation.ModalStack);
	}

	sealed class TestApp(Page page) : Application
	{
		protected override Window CreateWindow(Microsoft.Maui.IActivationState? activationState) => new(page);
	}

	/// <summary>Runs dispatched work at once on the calling thread.</summary>
	sealed class InlineDispatcherProvider : IDispatcherProvider
	{
		readonly InlineDispatcher dispatcher = new();

		public IDispatcher GetForCurrentThread() => dispatcher;
	}

	sealed class InlineDispatcher : IDispatcher
	{
		public bool IsDispatchRequired => false;

		public bool Dispatch(Action action)
		{
			action();
			return true;
		}

		public bool DispatchDelayed(TimeSpan delay, Action action)
		{
			// Delayed work runs later on a thread-pool continuation, not on the calling thread.
			_ = Task.Delay(delay).ContinueWith(_ => action(), TaskScheduler.Default);
			return true;
		}

		/// <summary>
		/// Timers are not supported, so any code that creates one throws NotSupportedException.
		/// </summary>
		public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
	}
}
