/*
 * Backs the app-update page. The store button caption is chosen from the current platform. On
 * WinUI the launch command downloads and applies the update through the injected service,
 * streaming progress into DownloadProgress while IsDownloading is true. On every other platform it
 * opens StoreUrl.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Helpers;
using Maui.Resources.Translations.Pages;

namespace Maui.ViewModels;

public partial class UpdatePageViewModel : ObservableObject
{
    private readonly IStoreUpdateService storeUpdateService;

    public required string StoreUrl { get; init; }

    [ObservableProperty]
    public partial double DownloadProgress { get; set; }

    [ObservableProperty]
    public partial bool IsDownloading { get; set; }

    public UpdatePageViewModel(IStoreUpdateService storeUpdateService)
    {
        this.storeUpdateService = storeUpdateService;
    }

    /// <summary>
    /// Platforms other than Android, iOS and WinUI get an empty caption.
    /// </summary>
    public string StoreButtonText
    {
        get
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                return UpdatePageResources.UpdateGooglePlay;
            }
            
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                return UpdatePageResources.UpdateAppStore;
            }
            
            if (DeviceInfo.Platform == DevicePlatform.WinUI)
            {
                return UpdatePageResources.UpdateInstall;
            }

            return string.Empty;
        }
    }

    [RelayCommand]
    public async Task LaunchStoreAsync()
    {
        if(DeviceInfo.Platform == DevicePlatform.WinUI)
        {
            IsDownloading = true;
            // Progress<T> captures the synchronization context where it is created, so progress
            // callbacks update the bound property on that context.
            var progress = new Progress<double>(p => DownloadProgress = p);
            // Any exception from the download is caught and discarded, so execution always reaches
            // the reset below.
            try 
            {
                await storeUpdateService.DownloadAndApplyUpdateAsync(progress);
            }
            catch
            {
            }
            // Runs whether the download finished or threw, which hides the progress UI and returns
            // the bar to zero.
            IsDownloading = false;
            DownloadProgress = 0;
        }
        
        else
        {
            // StoreUrl is a required init property, so the object initializer must supply it when
            // the view model is constructed.
            await Launcher.OpenAsync(StoreUrl);
        }
    }
}
