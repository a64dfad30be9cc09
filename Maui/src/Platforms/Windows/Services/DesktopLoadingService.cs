using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Maui.Views;
using Maui.Abstraction;
using Maui.Views;

namespace Maui.Platforms.Windows.Services;

/// <summary>
/// The desktop loading popup: like the mobile one at most one is open and all state changes run
/// on the main thread, but it opens over the page on top of the window, so it also covers a
/// modal that is open (the desktop runs its dialogs as modal pages over the shell).
/// </summary>
internal sealed class DesktopLoadingService : ILoadingService
{
    private Popup? popup;
    private volatile bool isLoading;

    public bool IsLoading => isLoading;

    public void Show()
    {
        Show(new GlobalLoadingPopup(), GlobalLoadingPopupOptions.Instance);
    }

    public void Show(Popup customPopup, PopupOptions options)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            try
            {
                if (popup is not null)
                    return;

                isLoading = true;
                Page? shell = Application.Current?.Windows.FirstOrDefault()?.Page;
                if (shell is null)
                    return;

                // The last modal is the one on top; without any, the shell itself.
                Page page = shell.Navigation.ModalStack.LastOrDefault() ?? shell;
                popup = customPopup;
                page.ShowPopup(popup, options);
            }
            catch
            {
                // A failed show leaves no popup, so a later Show can try again.
                popup = null;
                isLoading = false;
            }
        });
    }

    public void Hide()
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            try
            {
                if (popup is null)
                    return;

                var currentPopup = popup;
                popup = null;
                isLoading = false;
                await currentPopup.CloseAsync();
            }
            catch
            {
                popup = null;
                isLoading = false;
            }
        });
    }
}
