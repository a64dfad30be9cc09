/*
 * Opens the support modal through the modal presenter and, only when it completes with true,
 * pushes a second, 450-wide modal confirming that the request was sent.
 */
using Maui.Abstraction;
using Maui.Pages.Desktop;
using Maui.Views.Desktop.Modals;

namespace Maui.Services;

internal sealed class SupportModalService : ISupportModalService
{
    private readonly INavigationService navigationService;
    private readonly DesktopModalPresenter modalPresenter;

    public SupportModalService(INavigationService navigationService, DesktopModalPresenter modalPresenter)
    {
        this.navigationService = navigationService;
        this.modalPresenter = modalPresenter;
    }

    public async Task OpenAsync()
    {
        // Waits for the support modal's bool result; false ends the flow with no further modal.
        bool result = await modalPresenter.ShowAsync<SupportModalView, bool>();
        if (result)
        {
            DesktopModalPage sentModal = new(new SupportSentModalView(), 450);
            await navigationService.PushModalAsync(sentModal);
        }
    }
}
