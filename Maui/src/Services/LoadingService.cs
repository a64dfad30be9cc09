using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Maui.Views;
using Maui.Abstraction;
using Maui.Views;

namespace Maui.Services;

/// <summary>
/// Keeps at most one loading popup open; all state changes run on the main thread.
/// </summary>
public class LoadingService : ILoadingService
{
    private Popup? popup;
    private volatile bool isLoading;

    /// <summary>
    /// Gets whether a loading popup is currently visible.
    /// </summary>
    public bool IsLoading => isLoading;

    /// <summary>
    /// Shows the global loading popup with default options.
    /// </summary>
    public void Show()
    {
        Show(new GlobalLoadingPopup(), GlobalLoadingPopupOptions.Instance);
    }

    /// <summary>
    /// Shows a custom loading popup with specified options.
    /// </summary>
    public void Show(Popup customPopup, PopupOptions options)
    {
        // Marshalled to the main thread so callers may invoke it from any thread; the method
        // returns before the popup is shown.
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            try
            {
                // Prevent multiple popups
                if (popup is not null)
                    return;

                // Set before the window checks, so IsLoading can read true even when an early
                // return leaves no popup shown.
                isLoading = true;

                var app = Application.Current;
                if (app is null || app.Windows.Count == 0)
                    return;

                var window = app.Windows[0];
                if (window is null)
                    return;

                // Wait for MainPage to appear
                for (var retries = 0; window.Page is null && retries < 5; retries++)
                {
                    await Task.Delay(50);
                }

                if (window.Page is null)
                    return;

                // Another Show may have opened a popup while this one waited for the page
                if (popup is not null)
                    return;

                // Assigned before showing so that a Hide queued after this call can find and close
                // it.
                popup = customPopup;
                window.Page.ShowPopup(popup, options);
            }
            catch
            {
                // On failure the state is reset so a later Show can try again.
                popup = null;
                isLoading = false;
                // Ignore errors during popup display
            }
        });
    }

    /// <summary>
    /// Hides the currently visible loading popup.
    /// </summary>
    public void Hide()
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            try
            {
                if (popup is null)
                    return;

                // The field is cleared before awaiting the close, so a Show arriving during the
                // close can open a new popup.
                var currentPopup = popup;
                popup = null;
                isLoading = false;

                await currentPopup.CloseAsync();
            }
            catch
            {
                popup = null;
                isLoading = false;
                // Ignore errors during popup dismissal
            }
        });
    }
}
