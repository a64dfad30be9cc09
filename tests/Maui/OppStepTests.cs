using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// The 1.5% for a public benefit organisation: on PIT-37's page with the OPP boxes a tap opens the
// OPP step (the organisation's KRS number, its purpose, the consent); what is saved there stays in the form.
[Collection("Maui app")]
public class OppStepTests : IClassFixture<DesktopApp>, IDisposable
{
    private static readonly string next = CommonResources.Next.ToUpper();
    private readonly DesktopApp app;

    public OppStepTests(DesktopApp app)
    {
        this.app = app;
        app.Home();
    }

    [Fact]
    public void TheOppBoxOpensTheOppStepAndItsKrsReachesTheForm()
    {
        app.Tap(HomePageResources.Tile3Title.ToUpper());
        app.Tap(next);
        app.Do("check", app.Control("check", "PIT-37"));
        app.Tap(next);
        app.Tap(next);
        DesktopPreviewFieldViewModel? krs = null;
        for (var page = 0; page < 6 && (krs = OppField()) is null; page++)
            app.Tap(next);
        Assert.NotNull(krs);

        app.OnUi(() => krs!.TapCommand.Execute(null));
        Thread.Sleep(1500);
        var modal = app.Render();
        Assert.Contains("== DesktopModalPage ==", modal);
        Assert.Matches(@"Numer KRS: \d{10}", modal);
        var consent = app.Control("check", "Wyrażam zgodę");
        Assert.Matches(@"check ""Wyrażam zgodę[^\n]*\[x\]", modal);
        app.Do("check", consent); // the consent withdrawn
        app.Tap("Zapisz");

        // Opened again, the OPP step shows what was saved into the form.
        app.OnUi(() => OppField()!.TapCommand.Execute(null));
        Thread.Sleep(1500);
        Assert.Matches(@"check ""Wyrażam zgodę[^\n]*\[ \]", app.Render());
        app.Tap("Anuluj");
    }

    public void Dispose() => app.Home();

    private DesktopPreviewFieldViewModel? OppField() => app.OnUi(() => (app.Step() as DesktopPagePreviewStepViewModel)?.Fields
        .FirstOrDefault(f => f.FieldKey is "151" || f.FieldKey.EndsWith(":151")));
}
