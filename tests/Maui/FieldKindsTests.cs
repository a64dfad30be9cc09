using System.Reflection;
using System.Text.RegularExpressions;
using Host;
using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// Job "fill a return": the kinds of field the screens draw from what the mappers give them. A one-of
// question (the internet relief of PIT/O) is a choice whose pick reaches the form; an amount on a form
// page takes only what an amount can hold.
[Collection("Maui app")]
public class FieldKindsTests : IClassFixture<DesktopApp>, IDisposable
{
    private static readonly string next = CommonResources.Next.ToUpper();
    private readonly DesktopApp app;
    private readonly Screen screen;

    public FieldKindsTests(DesktopApp app)
    {
        this.app = app;
        screen = (Screen)typeof(DesktopApp).GetField("screen", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(app)!;
        app.Home();
    }

    [Fact]
    public void TheInternetReliefIsAChoiceAndThePickReachesPitO()
    {
        app.TapShown(HomePageResources.Tile2Title.ToUpper());
        Do("pick", Control("select", "Do którego urzędu skarbowego"), "BOLESŁAWCU");
        app.TapShown(next);
        Do("check", Control("check", "wynagrodzenia ze stosunku pracy"));
        app.TapShown(next);
        Do("check", Control("check", "wydatki na Internet"));
        app.TapShown(next);
        Do("type", FieldAfter("Podaj sumę kwot przychodów:"), "60000");
        Do("type", FieldAfter("Podaj sumę kwot pobranych zaliczek na podatek:"), "4000");
        for (var step = 0; step < 6 && !Render().Contains("Kwota wydatków:"); step++)
            app.TapShown(next);

        Do("tap", Control("tap", "Kwota wydatków:"));
        Do("tap", Control("option", "po raz pierwszy odliczam"));
        Do("type", FieldAfter("Proszę podać łączną kwotę wydatków na Internet:"), "600");
        app.TapShown("Zapisz");

        // PIT/O's field 27 counts the expenses only for the first or second year of the relief.
        Assert.Matches(@"tap ""Kwota wydatków: 600,00""", Render());
    }

    [Fact]
    public void AnAmountOnAFormPageTakesNoLetters()
    {
        app.TapShown(HomePageResources.Tile3Title.ToUpper());
        app.TapShown(next);
        Do("check", Control("check", "PIT-37"));
        app.TapShown(next);
        app.TapShown(next);
        DesktopPreviewFieldViewModel? amount = null;
        for (var page = 0; page < 6 && (amount = AmountField()) is null; page++)
            app.TapShown(next);
        Assert.NotNull(amount);

        app.OnUi(() => amount!.TapCommand.Execute(null));
        var preview = app.OnUi(() => (DesktopPagePreviewStepViewModel)Step()!);
        app.Until(() => preview.IsTextEditing, "the amount's editor");
        app.OnUi(() => preview.EditValue = "12x00");
        Assert.Equal("1200", app.OnUi(() => preview.EditValue));
    }

    public void Dispose() => app.Home();

    private DesktopPreviewFieldViewModel? AmountField() => app.OnUi(() => (Step() as DesktopPagePreviewStepViewModel)?.Fields
        .FirstOrDefault(f => f.Field is { Editable: true, RequireSubwizard: false, DataType: global::ApplicationLogic.Enums.FieldType.Decimal }));

    private object? Step() => app.OnUi(() =>
        ((ContentView)app.Shown!.FindByName("StepContentView")).Content?.BindingContext);

    private string Render() => app.OnUi(() => screen.Render());

    private void Do(string verb, int number, string argument = "")
    {
        Assert.Equal("", app.OnUi(() => screen.Do($"{verb} {number} {argument}".TrimEnd())));
        Thread.Sleep(1500);
    }

    private int Control(string kind, string text)
    {
        var screenText = Render();
        var match = Regex.Matches(screenText, $@"\[(\d+)\] {kind} ""(.*?)""").FirstOrDefault(m => m.Groups[2].Value.StartsWith(text));
        Assert.True(match is not null, screenText);
        return int.Parse(match!.Groups[1].Value);
    }

    /// <summary>The first input field after the label line starting with the text.</summary>
    private int FieldAfter(string label)
    {
        var lines = Render().Split('\n');
        var at = Array.FindIndex(lines, l => !l.Contains('[') && l.Trim().StartsWith(label));
        Assert.True(at >= 0, string.Join('\n', lines));
        return lines.Skip(at).Select(l => Regex.Match(l, @"\[(\d+)\] field ")).Where(m => m.Success).Select(m => int.Parse(m.Groups[1].Value)).First();
    }
}
