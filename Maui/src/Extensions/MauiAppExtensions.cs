/*
 * Schedules a delayed background phone-config fetch via the app's service provider.
 */
using Maui.Abstraction;

using Microsoft.Extensions.DependencyInjection;

namespace Maui.Extensions;

internal static class MauiAppExtensions
{
    public static void FetchPhoneConfig(this Microsoft.Maui.Hosting.MauiApp app)
    {
        // Not awaited: the caller continues at once while this runs on the thread pool.
        Task.Run(async () =>
        {
            await Task.Delay(TimeSpan.FromSeconds(2));

            IPhoneConfigService phoneConfigService = app.Services.GetRequiredService<IPhoneConfigService>();
            await phoneConfigService.FetchConfigAsync();
        });
    }
}
