/*
 * Drives the desktop app held by the shared DesktopApp fixture through the wizard pages of one
 * return, then checks the summary in the text that Render gives back. The constructor and Dispose
 * both send the app home. Each test therefore starts on the same screen, whatever an earlier test
 * left open, and leaves the app there even when an assert fails. The "Maui app" collection keeps
 * xUnit from running this class at the same time as other classes in that collection, so their
 * steps don't interleave on the app.
 */
using SharedInterface.Resources.Translations;

namespace Tests.Maui;

// A return filled through the wizard to its end: employment income from a PIT-11, the social
// and health contributions, the bank account and the tax payer's data lead to the validation
// summary with the refund and no errors.
[Collection("Maui app")]
public class WizardReturnTests : IClassFixture<DesktopApp>, IDisposable
{
    /// <summary>
    /// Read once, when the class is first used, so every Tap(next) below passes the same
    /// upper-cased text of the Next resource.
    /// </summary>
    private static readonly string next = CommonResources.Next.ToUpper();
    private readonly DesktopApp app;

    public WizardReturnTests(DesktopApp app)
    {
        this.app = app;
        app.Home();
    }

    [Fact]
    public void AnEmploymentReturnReachesTheSummaryWithItsRefund()
    {
        app.StartWizard();
        app.Do("check", app.Control("check", "wynagrodzenia ze stosunku pracy"));
        app.Tap(next);
        app.Tap(next); // no deductions
        app.Do("type", app.FieldAfter("Podaj sumę kwot przychodów:"), "60000");
        app.Do("type", app.FieldAfter("Podaj sumę kwot pobranych zaliczek na podatek:"), "4000");
        app.Tap(next);
        app.Do("type", app.FieldAfter("Składka na ubezpieczenie społeczne:"), "8000");
        app.Tap(next);
        app.Do("type", app.FieldAfter("Składka na ubezpieczenie zdrowotne:"), "4600");
        app.Tap(next);
        app.Do("check", app.Control("check", "melsarel"));
        app.Do("type", app.FieldAfter("Podaj dane rachunku bankowego"), "PL61109010140000071219812874");
        app.Tap(next);
        app.Do("type", app.FieldAfter("Pierwsze imię"), "JAN");
        app.Do("type", app.FieldAfter("Nazwisko"), "KOWALSKI");
        app.Do("type", app.Control("field", "Wpisz PESEL"), "44051401359");
        app.Do("pick", app.Control("select", "Adres zamieszkania"), "Polska");
        app.Do("type", app.FieldAfter("Kod pocztowy"), "59-700");
        app.Do("pick", app.Control("select", "Format: 00-000"), "DOLNOŚLĄSKIE");
        app.Do("type", app.FieldAfter("Powiat"), "BOLESŁAWIECKI");
        app.Do("type", app.FieldAfter("Gmina"), "BOLESŁAWIEC");
        app.Do("type", app.FieldAfter("Miejscowość"), "BOLESŁAWIEC");
        app.Do("type", app.FieldAfter("Ulica"), "RYNEK");
        app.Do("type", app.FieldAfter("Nr domu"), "1");
        app.Tap(next);
        // Before each tap the loop checks whether the summary heading is on the page, and it stops
        // after at most eight more Next taps, so it never loops forever. If the heading has still
        // not appeared, the loop ends quietly and the asserts below fail instead.
        for (var page = 0; page < 8 && !app.Render().Contains("Podsumowanie rozliczenia"); page++)
            app.Tap(next);

        var summary = app.Render();
        // The amount has to stand alone on its own line after two spaces, so a longer figure that
        // merely contains 1 360 somewhere else in the text doesn't match.
        Assert.Contains("\n  1\u00a0360 zł\n", summary); // a no-break space groups the thousands
        // The account typed without spaces comes back grouped: PL61109010140000071219812874 shows
        // as PL, then the two check digits 61, then 1090 1014 0000 0712 1981 2874 in groups of
        // four.
        Assert.Contains("PL 61 1090 1014 0000 0712 1981 2874", summary);
        // The summary must show no message that a number was not given, so the bank account and
        // PESEL both had to be taken.
        Assert.DoesNotContain("Nie podano numeru", summary);
    }

    /// <summary>
    /// Together with the constructor's Home call, this leaves the app on the home screen for the
    /// next test in the class.
    /// </summary>
    public void Dispose() => app.Home();
}
