using System.Security.Cryptography;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Settings;
using Maui.Abstraction;
using Maui.Pages;
using Maui.Platforms.Windows.Services;
using Maui.Resources.Translations.Pages;
using Maui.Services;
using Maui.Settings;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Tests.WebApi;

namespace Tests.Maui;

// The update check at the start: the app reads {UpdateManifestBaseUrl}/{distributionId}/updates.json
// (here the web API stand-in's, given a release); a newer release opens UpdatePage, whose button downloads the
// installer and verifies its SHA-256 before handing it to the platform to start. (The app's own setting points
// at the stand-in of a run; the check is made here as MauiInitializer makes it, with that setting pointed at
// this one.)
[Collection("WSClient")]
public class UpdateTests : IClassFixture<DesktopApp>, IDisposable
{
    private readonly DesktopApp app;
    private readonly WebApiHost host;

    public UpdateTests(DesktopApp app, WebApiHost host)
    {
        this.app = app;
        this.host = host;
        app.Home();
    }

    public void Dispose()
    {
        host.App.Configuration["Release:Version"] = null;
        app.Home();
    }

    [Fact]
    public async Task ANewerReleaseOpensTheUpdatePageWhichDownloadsAndVerifiesTheInstaller()
    {
        var installer = Path.Combine(Directory.CreateTempSubdirectory("PitProTests-").FullName, "PitPro_Setup_99.exe");
        File.WriteAllBytes(installer, RandomNumberGenerator.GetBytes(100_000));
        var updates = new WindowsStoreUpdateService(app.Services.GetRequiredService<IDistributionContext>(),
            new MauiSpecificSettings { UpdateManifestBaseUrl = host.App.Urls.First() + "/updates" }, NullLogger<WindowsStoreUpdateService>.Instance);
        var check = new UpdateService(app.Services.GetRequiredService<INavigationService>(), updates, app.Services.GetRequiredService<PrineLorSettings>());

        Assert.False(await check.CheckForUpdatesAsync()); // no release given

        host.App.Configuration["Release:Version"] = "99.0";
        host.App.Configuration["Release:Installer"] = installer;
        var downloaded = Path.Combine(Path.GetTempPath(), "PitPro_Setup.exe");
        File.Delete(downloaded);
        Assert.True(await check.CheckForUpdatesAsync());
        app.Until(() => app.Shown is UpdatePage);
        app.Tap(UpdatePageResources.UpdateInstall);

        app.Until(() => File.Exists(downloaded) && File.ReadAllBytes(downloaded).SequenceEqual(File.ReadAllBytes(installer)));
    }
}
