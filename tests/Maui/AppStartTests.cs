using Host;
using Maui;
using Maui.Pages.Desktop;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// The desktop app starts the way the Windows host starts it (MauiProgram, the app's own window,
// the window's lifecycle calls) and opens on its home page.
[Collection("Maui app")] // Application.Current is one for the process
public class AppStartTests
{
    [Fact]
    public void DesktopAppOpensOnItsHomePageWithItsTexts()
    {
        var dispatcher = new HostDispatcher();
        DispatcherProvider.SetCurrent(dispatcher);
        HostEssentials.Install(dispatcher, Path.Combine(Path.GetTempPath(), "PitProTests-" + Guid.NewGuid()));

        var mauiApp = MauiProgram.CreateMauiApp();
        var app = mauiApp.Services.GetRequiredService<IApplication>();
        var window = (Window)app.CreateWindow(new ActivationState(new MauiContext(mauiApp.Services)));
        ((IWindow)window).Created();
        ((IWindow)window).Activated();

        var shell = Assert.IsType<DesktopShell>(window.Page);
        var home = Assert.IsType<HomePage>(shell.CurrentPage);
        var texts = home.GetVisualTreeDescendants().OfType<Label>().Select(l => l.Text).ToList();
        Assert.Contains(HomePageResources.OpenButton, texts);
    }
}
