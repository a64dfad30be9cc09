using ApplicationLogic.Settings;
using Host;
using Maui.Platforms.Windows.Services;
using Microsoft.Maui.Dispatching;
using Tests.WebApi;

namespace Tests.Maui;

// Import from e-PIT by login.gov.pl: the app's MfLoginService opens its window on the e-PIT portal the settings
// name (here the web API stand-in's), which sends it to the ministry's sign-in and back signed in; the window then
// shows "logging in" while the portal's page would hand over its session. No page script runs here, so the user
// closes the window, and that ends the wait with no credentials (the step then reports the login as cancelled).
[Collection("WSClient")]
public class TwojEpitLoginGovTests(WebApiHost host)
{
    [Fact]
    public async Task TheWindowSignsInOnThePortalOfTheSettingsAndClosingItEndsTheWait()
    {
        string url = host.App.Urls.First();
        var settings = new PitProSettings
        {
            ApiUrl = url, OcrUrl = url, WsdlMfUrl = url, ResetPasswordUrl = url, EpitAgreementUrl = url, ContactPageUrl = url,
            PrivacyPolicyUrl = url, TermsUrl = url, CoffeeUrl = url, InstallersUrl = url,
            EpitUrl = url + "/epit", MfLoginUrl = url.Replace("127.0.0.1", "localhost") + "/login-mf",
        };
        HostDispatcher ui = null!;
        using (var ready = new ManualResetEventSlim())
        {
            new Thread(() => { ui = new HostDispatcher(); ready.Set(); ui.Run(); }) { IsBackground = true }.Start();
            ready.Wait();
        }
        var previous = DispatcherProvider.Current;
        DispatcherProvider.SetCurrent(ui);
        HostEssentials.Install(ui, Directory.CreateTempSubdirectory("PitProTests-").FullName);
        host.App.Configuration["LoginGovAccount"] = WebApiHost.Pesel;
        try
        {
            Task<global::ApplicationLogic.Models.MFSSOCredentials> capture = null!;
            ui.Dispatch(() => capture = new MfLoginService(settings).CaptureCredentialsAsync());
            Microsoft.UI.Xaml.Controls.Grid? content = null;
            for (var tries = 0; tries < 100 && content?.Children[1].Visibility != Microsoft.UI.Xaml.Visibility.Visible; tries++)
            {
                await Task.Delay(100);
                content = Microsoft.UI.Xaml.Window.Current?.Content as Microsoft.UI.Xaml.Controls.Grid;
            }

            Assert.StartsWith(url + "/epit?code=", ((Microsoft.UI.Xaml.Controls.WebView2)content!.Children[0]).CoreWebView2!.Source);
            Assert.Equal(Microsoft.UI.Xaml.Visibility.Visible, content.Children[1].Visibility);
            ui.Dispatch(() => Microsoft.UI.Xaml.Window.Current!.AppWindow.RequestClose());
            Assert.Null(await capture.WaitAsync(TimeSpan.FromSeconds(10)));
        }
        finally
        {
            host.App.Configuration["LoginGovAccount"] = null;
            DispatcherProvider.SetCurrent(previous);
            ui.Stop();
        }
    }
}
