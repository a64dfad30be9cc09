using Maui;
using Maui.Pages.Desktop;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// The desktop app starts the way the Windows host starts it (MauiProgram, the app's own window,
// the window's lifecycle calls) and opens on its home page.
[Collection("Maui app")] // Application.Current is one for the process
public class AppStartTests(DesktopApp app) : IClassFixture<DesktopApp>
{
    [Fact]
    public void DesktopAppOpensOnItsHomePageWithItsTexts()
    {
        Assert.IsType<App>(Application.Current);
        Assert.IsType<DesktopShell>(app.Window.Page);
        var home = Assert.IsType<HomePage>(app.Shown);

        var texts = app.OnUi(() => home.GetVisualTreeDescendants().OfType<Label>().Select(l => l.Text).ToList());
        Assert.Contains(string.Format(HomePageResources.HeaderTitle, 2025), texts);
        Assert.Contains(HomePageResources.Tile2Title.ToUpper(), texts);
    }
}
