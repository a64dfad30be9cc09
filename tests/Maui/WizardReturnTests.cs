using System.Reflection;
using System.Text.RegularExpressions;
using Host;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// Job "fill a return through the wizard" to its end: employment income from a PIT-11, the social
// and health contributions, the bank account and the tax payer's data lead to the validation
// summary with the refund and no errors.
[Collection("Maui app")]
public class WizardReturnTests : IClassFixture<DesktopApp>, IDisposable
{
    private static readonly string next = CommonResources.Next.ToUpper();
    private readonly DesktopApp app;
    private readonly Screen screen;

    public WizardReturnTests(DesktopApp app)
    {
        this.app = app;
        screen = (Screen)typeof(DesktopApp).GetField("screen", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(app)!;
        app.Home();
    }

    [Fact]
    public void AnEmploymentReturnReachesTheSummaryWithItsRefund()
    {
        app.Tap(HomePageResources.Tile2Title.ToUpper());
        Do("pick", Control("select", "Do którego urzędu skarbowego"), "BOLESŁAWCU");
        app.Tap(next);
        Do("check", Control("check", "wynagrodzenia ze stosunku pracy"));
        app.Tap(next);
        app.Tap(next); // no deductions
        Do("type", FieldAfter("Podaj sumę kwot przychodów:"), "60000");
        Do("type", FieldAfter("Podaj sumę kwot pobranych zaliczek na podatek:"), "4000");
        app.Tap(next);
        Do("type", FieldAfter("Składka na ubezpieczenie społeczne:"), "8000");
        app.Tap(next);
        Do("type", FieldAfter("Składka na ubezpieczenie zdrowotne:"), "4600");
        app.Tap(next);
        Do("check", Control("check", "melsarel"));
        Do("type", FieldAfter("Podaj dane rachunku bankowego"), "PL61109010140000071219812874");
        app.Tap(next);
        Do("type", FieldAfter("Pierwsze imię"), "JAN");
        Do("type", FieldAfter("Nazwisko"), "KOWALSKI");
        Do("type", Control("field", "Wpisz PESEL"), "44051401359");
        Do("pick", Control("select", "Adres zamieszkania"), "Polska");
        Do("type", FieldAfter("Kod pocztowy"), "59-700");
        Do("pick", Control("select", "Format: 00-000"), "DOLNOŚLĄSKIE");
        Do("type", FieldAfter("Powiat"), "BOLESŁAWIECKI");
        Do("type", FieldAfter("Gmina"), "BOLESŁAWIEC");
        Do("type", FieldAfter("Miejscowość"), "BOLESŁAWIEC");
        Do("type", FieldAfter("Ulica"), "RYNEK");
        Do("type", FieldAfter("Nr domu"), "1");
        app.Tap(next);
        for (var page = 0; page < 8 && !Render().Contains("Podsumowanie rozliczenia"); page++)
            app.Tap(next);

        var summary = Render();
        Assert.Contains("\n  1\u00a0360 zł\n", summary); // a no-break space groups the thousands
        Assert.Contains("PL 61 1090 1014 0000 0712 1981 2874", summary);
        Assert.DoesNotContain("Nie podano numeru", summary);
    }

    public void Dispose() => app.Home();

    private string Render() => app.OnUi(() => screen.Render());

    /// <summary>Runs a host command on the control, as the user types it at the host, and lets the UI settle.</summary>
    private void Do(string verb, int number, string argument = "")
    {
        Assert.Equal("", app.OnUi(() => screen.Do($"{verb} {number} {argument}".TrimEnd())));
        Thread.Sleep(1500);
    }

    /// <summary>The control of that kind whose name starts with the text.</summary>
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
