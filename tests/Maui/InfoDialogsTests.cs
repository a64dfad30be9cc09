using Maui.Views.Desktop.Modals;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Layout;
using SharedInterface.Resources.Translations.Modals;

namespace Tests.Maui;

// Help and information from the top bar: a bug report sent to the web API, the About dialog with its
// licence, and a previous year's return and printing, which the web version and the Centrum open in the browser.
[Collection("WSClient")] // the report goes to the web API stand-in that collection hosts
public class InfoDialogsTests : IClassFixture<DesktopApp>, IDisposable
{
    private readonly DesktopApp app;

    public InfoDialogsTests(DesktopApp app)
    {
        this.app = app;
        app.Home();
    }

    // What the last step set going settles before the app stops with the class.
    public void Dispose() => app.Home();

    [Fact]
    public void BugReportIsSentAndThanked()
    {
        app.Tap(TopBarLayoutResources.HelpButton);
        app.Type(SupportDialogResources.EmailPlaceholder, "jan.kowalski@example.pl");
        app.Type(SupportDialogResources.MessagePlaceholder, "Nie widzę przycisku Zapisz.");
        app.Press(CommonResources.Send);

        app.Until(() => ModalContent() is SupportSentModalView);
    }

    [Fact]
    public void AboutShowsTheLicenceAndThePreviousYearsAndPrintOpenTheWeb()
    {
        app.Tap(TopBarLayoutResources.OptionsButton);
        app.Tap(TopBarLayoutResources.OptionsAboutProgram);
        app.Tap(AboutDialogResources.LicenseLink);
        Assert.IsType<LicenseModalView>(ModalContent());
        app.Home();

        var opened = new StringWriter();
        var console = Console.Out;
        Console.SetOut(opened); // the host's browser prints the link it opens
        try
        {
            app.Tap(TopBarLayoutResources.NewDeclarationButton);
            app.Tap("2024");
            app.Press(PreviousYearsDialogResources.GoToWeb);
            app.Until(() => opened.ToString().Contains("(opens in the browser: http://127.0.0.1:5080/)"));

            // Printing is done in the Centrum (here with no one logged in, so without a sign-in token).
            app.Tap(TopBarLayoutResources.OptionsButton);
            app.Tap(TopBarLayoutResources.OptionsPrint);
            app.Until(() => opened.ToString().Contains("(opens in the browser: http://127.0.0.1:5080/pd3#p=%2Fkonto%2Fprint)"));
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    private View? ModalContent() =>
        app.OnUi(() => (app.Shown as global::Maui.Pages.Desktop.DesktopModalPage)?.FindByName<ContentView>("ModalContent").Content);
}
