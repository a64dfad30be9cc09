using System.Text.RegularExpressions;
using Host;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.ViewModels.Steps;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// The forms mode as a user drives it: the home tile, the tax way as it starts, PIT-37 picked, the
// attachments passed, then the form's pages (job 5), the validation summary (job 6) and a correction (job 14).
[Collection("Maui app")]
public class FormsModeTests : IClassFixture<DesktopApp>, IDisposable
{
    private static readonly string next = CommonResources.Next.ToUpper();
    private readonly DesktopApp app;

    public FormsModeTests(DesktopApp app)
    {
        this.app = app;
        app.Home();
        app.Tap(HomePageResources.Tile3Title.ToUpper());
        app.Tap(next); // the tax way as shown at start (Indywidualnie) passes
        Check("PIT-37");
        app.Tap(next); // attachments
        app.Tap(next);
    }

    [Fact]
    public void PagePreviewEditsAFieldIntoTheForm()
    {
        // The first income typed into on the page (page 1's boxes open the tax payer step, many
        // incomes the income input).
        DesktopPreviewFieldViewModel? field = null;
        for (var page = 0; page < 5 && (field = FirstIncome()) is null; page++)
            app.Tap(next);
        var preview = Assert.IsType<DesktopPagePreviewStepViewModel>(app.Step());
        DesktopPreviewFieldViewModel? FirstIncome() => app.OnUi(() => Assert.IsType<DesktopPagePreviewStepViewModel>(app.Step()).Fields
                .FirstOrDefault(f => f.IsEditable && !f.IsRadio && !f.HasOptions && !f.Field!.RequireSubwizard && f.Field.Label == "Przychód"));

        app.OnUi(() => field!.TapCommand.Execute(null));
        Settle();
        Assert.True(app.OnUi(() => preview.IsTextEditing));
        app.OnUi(() => preview.EditValue = "1234");
        app.OnUi(() => preview.CommitEditCommand.Execute(null));
        Settle();

        var value = app.OnUi(() => preview.Fields.First(f => f.FieldKey == field!.FieldKey).Field!.Value);
        Assert.StartsWith("1234", Regex.Replace(value, @"\D", ""));
    }

    [Fact]
    public void ValidationListsErrorsAndGoesBackToTheField()
    {
        for (var page = 0; page < 10 && app.Step() is DesktopPagePreviewStepViewModel; page++)
            app.Tap(next);
        Assert.IsType<ValidationStepViewModel>(app.Step());

        app.Tap(CommonResources.BackToField);

        var preview = Assert.IsType<DesktopPagePreviewStepViewModel>(app.Step());
        Assert.Contains(app.OnUi(() => preview.Fields.ToList()), f => f.IsErrorTarget);
    }

    [Fact]
    public void ACorrectionsKindAndJustificationReachItsOrdZu()
    {
        // Job 14: the purpose box of page 1 opens the correction step; the justification typed there
        // is kept as the hand leaves it for the step's button, and lands in the correction's ORD-ZU.
        var purpose = app.OnUi(() => Assert.IsType<DesktopPagePreviewStepViewModel>(app.Step()).Fields.First(f => f.FieldKey == "7:Korekta"));
        app.OnUi(() => purpose.TapCommand.Execute(null));
        app.TapShown("Korekta zeznania");
        app.TapShown("Korekta w związku z unikaniem opodatkowania");
        app.Type("Uzasadnienie przyczyn korekty", "Pomylono kwotę przychodu");
        app.Press("Zapisz");

        string Shown() => app.OnUi(() => new Screen(app.Window).Render());
        for (var page = 0; page < 6 && !Shown().Contains("POMYLONO KWOTĘ PRZYCHODU"); page++)
            app.TapShown(next);
        Assert.Contains("ORD-ZU (w PIT-37)", Shown());
        Assert.Contains("POMYLONO KWOTĘ PRZYCHODU", Shown());
    }

    public void Dispose() => app.Home();

    private void Settle() => Thread.Sleep(1500);

    /// <summary>Ticks the check box of the label so, as the host's "check N" does.</summary>
    private void Check(string name)
    {
        // A check box stands before its own label on the screen.
        var text = app.Render();
        Assert.True(text.Contains("\n  " + name + "\n"), text);
        app.Do("check", int.Parse(Regex.Matches(text[..text.IndexOf("\n  " + name + "\n")], @"\[(\d+)\] check ").Last().Groups[1].Value));
    }
}
