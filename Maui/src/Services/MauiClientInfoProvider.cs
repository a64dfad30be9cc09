/*
 * Reports the app name, platform and OS version as the client description and the app version as
 * its version, naming the WinUI platform "Windows".
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;

namespace Maui.Services;

internal sealed class MauiClientInfoProvider : IClientInfoProvider
{
    public Task<ClientInfo> GetAsync()
    {
        var platform = DeviceInfo.Current.Platform == DevicePlatform.WinUI
            ? "Windows"
            : DeviceInfo.Current.Platform.ToString();

        var version = $"{AppInfo.Current.Name} ({platform} {DeviceInfo.Current.VersionString})";

        return Task.FromResult(new ClientInfo(
            Description: version,
            Version: AppInfo.Current.Version));
    }
}
