/*
 * Checks the store for a newer app version and, when one exists, pushes a modal update page that
 * points at the store URL. The bool result tells the caller whether that page was shown.
 */
using System;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using Maui.Abstraction;
using Maui.Pages;
using Maui.ViewModels;
using Maui.Settings;
using Microsoft.Maui.ApplicationModel;
using ApplicationLogic.Settings;

namespace Maui.Services;

internal class UpdateService : IUpdateService
{
    private readonly INavigationService navigationService;
    private readonly IStoreUpdateService storeUpdateService;
    private readonly PrineLorSettings settings;

    public UpdateService(INavigationService navigationService, IStoreUpdateService storeUpdateService, PrineLorSettings settings)
    {
        this.navigationService = navigationService;
        this.storeUpdateService = storeUpdateService;
        this.settings = settings;
    }

    public async Task<bool> CheckForUpdatesAsync()
    {
        // Exceptions from the store check are not caught and reach the caller.
        var updateResult = await storeUpdateService.CheckForUpdateAsync();

        if (updateResult.IsUpdateAvailable)
        {
            // Page creation and navigation run on the main thread, since the caller may be on
            // another thread.
            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                var viewModel = new UpdatePageViewModel(storeUpdateService)
                {
                    StoreUrl = updateResult.StoreUrl
                };

                var page = new UpdatePage(viewModel);

                await navigationService.PushModalAsync(page);
            });

            // True is returned only after the push has been awaited on the main thread.
            return true;
        }

        return false;
    }
}
