using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// Filling a return: the kinds of field the screens draw from what the mappers give them. A one-of
// question (the internet relief of PIT/O) is a choice whose pick reaches the form; an amount on a form
// page takes only what an amount can hold.
[Collection("Maui app")]
public class FieldKindsTests : IClassFixture<DesktopApp>, IDisposable
{
    private static readonly string next = CommonResources.Next.ToUpper();
    private readonly DesktopApp app;

    public FieldKindsTests(DesktopApp app)
    {
        this.app = app;
        app.Home();
    }

    [Fact]
    public void TheInternetReliefIsAChoiceAndThePickReachesPitO()
    {
        app.StartWizard();
        app.Do("check", app.Control("check", "wynagrodzenia ze stosunku pracy"));
        app.TapShown(next);
        app.Do("check", app.Control("check", "wydatki na Internet"));
        app.TapShown(next);
        app.Do("type", app.FieldAfter("Podaj sumę kwot przychodów:"), "60000");
        app.Do("type", app.FieldAfter("Podaj sumę kwot pobranych zaliczek na podatek:"), "4000");
        for (var step = 0; step < 6 && !app.Render().Contains("Kwota wydatków:"); step++)
            app.TapShown(next);

        app.Do("tap", app.Control("tap", "Kwota wydatków:"));
        app.Do("tap", app.Control("option", "po raz pierwszy odliczam"));
        app.Do("type", app.FieldAfter("Proszę podać łączną kwotę wydatków na Internet:"), "600");
        app.TapShown("Zapisz");

        // PIT/O's field 27 counts the expenses only for the first or second year of the relief.
        Assert.Matches(@"tap ""Kwota wydatków: 600,00""", app.Render());
    }

    // Two one-of questions on one step (PIT-28's exemption and how the flat tax is paid): a tick in one
    // leaves the other's.
    [Fact]
    public void TwoChoicesOnOneStepKeepTheirTicks()
    {
        app.StartWizard();
        app.Do("check", app.Control("check", "ryczałt - jednoosobowa działalność (PIT-28)"));
        for (var step = 0; step < 8 && !app.Render().Contains("nie korzysta ze zwolnienia"); step++)
            app.TapShown(next);

        app.Do("tap", app.Control("option", "melsarel nie korzysta ze zwolnienia"));
        app.Do("tap", app.Control("option", "ryczałt rozliczany kwartalnie"));

        Assert.Matches(@"option ""melsarel nie korzysta ze zwolnienia"" \(o\)", app.Render());
        Assert.Matches(@"option ""ryczałt rozliczany kwartalnie"" \(o\)", app.Render());
    }

    [Fact]
    public void AnAmountOnAFormPageTakesNoLetters()
    {
        app.TapShown(HomePageResources.Tile3Title.ToUpper());
        app.TapShown(next);
        app.Do("check", app.Control("check", "PIT-37"));
        app.TapShown(next);
        app.TapShown(next);
        DesktopPreviewFieldViewModel? amount = null;
        for (var page = 0; page < 6 && (amount = AmountField()) is null; page++)
            app.TapShown(next);
        Assert.NotNull(amount);

        app.OnUi(() => amount!.TapCommand.Execute(null));
        var preview = app.OnUi(() => (DesktopPagePreviewStepViewModel)app.Step()!);
        app.Until(() => preview.IsTextEditing, "the amount's editor");
        app.OnUi(() => preview.EditValue = "12x00");
        Assert.Equal("1200", app.OnUi(() => preview.EditValue));
    }

    // The tax payer's postal code and house number are text boxes, not amounts: a foreign code and "12A" keep their letters.
    [Fact]
    public void APostalCodeAndHouseNumberKeepTheirLetters()
    {
        ToTaxPayerStep();
        app.Do("pick", app.Control("select", "Adres zamieszkania"), "Niemcy");
        app.Do("type", app.FieldAfter("Kod pocztowy"), "D-10115");
        app.Do("type", app.FieldAfter("Nr domu"), "12A");

        Assert.Contains(@"""D-10115""", app.Render());
        Assert.Contains(@"""12A""", app.Render());
    }

    // The postal code's lists reach the address boxes: Bolesławiec's streets are offered, a street not on the list is kept as typed.
    [Fact]
    public void ThePostalCodeOffersItsStreets()
    {
        ToTaxPayerStep();
        app.Do("pick", app.Control("select", "Adres zamieszkania"), "Polska");
        app.Do("type", app.FieldAfter("Kod pocztowy"), "59-700");
        Assert.Contains(@"select ""Ulica"" = """": JELENIOGÓRSKA | RYNEK", app.Render());

        app.Do("type", app.FieldAfter("Ulica"), "NOWA");
        Assert.Contains(@"select ""Ulica"" = ""NOWA""", app.Render());
    }

    private void ToTaxPayerStep()
    {
        app.StartWizard();
        app.Do("check", app.Control("check", "wynagrodzenia ze stosunku pracy"));
        app.TapShown(next);
        app.TapShown(next);
        app.Do("type", app.FieldAfter("Podaj sumę kwot przychodów:"), "60000");
        app.Do("type", app.FieldAfter("Podaj sumę kwot pobranych zaliczek na podatek:"), "4000");
        app.TapShown(next);
        app.TapShown(next);
        app.TapShown(next);
        app.Do("check", app.Control("check", "melsarel"));
        app.Do("type", app.FieldAfter("Podaj dane rachunku bankowego"), "PL61109010140000071219812874");
        app.TapShown(next);
    }

    public void Dispose() => app.Home();

    private DesktopPreviewFieldViewModel? AmountField() => app.OnUi(() => (app.Step() as DesktopPagePreviewStepViewModel)?.Fields
        .FirstOrDefault(f => f.Field is { Editable: true, RequireSubwizard: false, DataType: global::ApplicationLogic.Enums.FieldType.Decimal }));
}
