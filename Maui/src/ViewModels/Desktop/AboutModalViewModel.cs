/*
 * Backs the about dialog. It exposes the app version cut to three parts and the engine library's
 * version, and it has a command that opens the product website through the platform launcher.
 */
using ApplicationLogic.Abstraction;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;

namespace Maui.ViewModels.Desktop;

public partial class AboutModalViewModel
{
    private const string websiteUrl = "https://www.taxvendor.example";

    public string Version { get; } = AppInfo.Current.Version.ToString(3);

    public string EngineVersion { get; }

    public AboutModalViewModel(ILibraryVersionService libraryVersionService)
    {
        EngineVersion = libraryVersionService.GetVersion().ToString();
    }

    [RelayCommand]
    private async Task OpenWebsiteAsync()
        => await Launcher.Default.OpenAsync(websiteUrl);
}
