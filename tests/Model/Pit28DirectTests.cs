using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model;
using Model.Forms;

namespace Tests.Model;

// PIT-28 filled directly (the active-form mode): field 232 is worked out from 230 and 231, so a
// typed 232 that disagrees is reported, and typing the right amount clears the message.
public class Pit28DirectTests
{
    [Fact]
    public void WrongAmountIn232IsReportedAndCleared()
    {
        var model = new AFModel(ApplicationMode.ActiveForm);
        var pit = Assert.IsType<PIT_28>(model.forms.LoadPit(FormName.PIT28, Rodzaj.Melsarel, true));

        pit.P_230 = new NullableDecimal(FieldType.Currency, 1000m);
        pit.P_231 = new NullableDecimal(FieldType.Currency, 200m);
        pit.P_232 = new NullableDecimal(FieldType.Currency, 500m);
        pit.ClearCache();
        Assert.Contains(pit.P_232_Validate(), e => e.StartsWith("Pole 232 liczy się samo"));

        pit.P_232 = new NullableDecimal(FieldType.Currency, 800m);
        pit.ClearCache();
        Assert.Empty(pit.P_232_Validate());
    }

    // Field 253 reports the organisation left at its drop-down placeholder, and only that: a
    // placeholder left in the purpose field 255 is reported on 255 alone.
    [Fact]
    public void OrganisationLeftAtPlaceholderIsReportedOn253()
    {
        var model = new AFModel(ApplicationMode.ActiveForm);
        var pit = Assert.IsType<PIT_28>(model.forms.LoadPit(FormName.PIT28, Rodzaj.Melsarel, true));

        (pit.P_63, pit.P_232) = (Amount(100000m), Amount(10000m));
        (pit.NumerKRS, pit.CELOPP) = ("wybierz", "cel");
        pit.ClearCache();
        Assert.Contains("Należy wybrać organizacje pożytku publicznego!", pit.P_253_Validate());

        (pit.NumerKRS, pit.CELOPP) = ("0000270809", "wybierz");
        pit.ClearCache();
        Assert.Empty(pit.P_253_Validate());
    }

    // A PIT-28 started on the forms claims none of the reliefs in boxes 20/22/24 (return, 4+ family,
    // working senior) until they are ticked, so revenue typed at 8,5% and 12% stays taxed in full.
    [Fact]
    public void NewFormClaimsNoReliefAndTaxesTheRevenueInFull()
    {
        var model = new AFModel(ApplicationMode.ActiveForm);
        var pit = Assert.IsType<PIT_28>(model.forms.LoadPit(FormName.PIT28, Rodzaj.Melsarel, true));

        pit.P_28_kwota = Amount(100000m);
        pit.P_30_kwota = Amount(20000m);
        pit.ClearCache();
        Assert.Equal((false, false, false), (pit.P_20, pit.P_22, pit.P_24));
        Assert.Equal((100000m, 20000m), (pit.P_28.value, pit.P_30.value));
    }

    // PIT-28 through the question wizard (answered as WizardFlowService does): revenue of
    // 100 000 at 8,5% and 20 000 at 12% reaches boxes 28 and 30, which start empty, so the ryczałt
    // is 10 900; with no exemption and 2 500 paid each quarter, 900 is left to pay.
    [Fact]
    public void RevenueAtTwoRatesThroughTheWizardGivesTheRyczaltLessTheAdvances()
    {
        var model = new AFModel(ApplicationMode.Wizard);
        var answers = new Dictionary<string, string>
        {
            ["SposobZlozenia:Indywidualnie"] = "true",
            ["PrzychodyInne:RyczaltDzialalnosc"] = "true",
            ["Przychody z działalności:28_kwota"] = "100000",
            ["Przychody z działalności:30_kwota"] = "20000",
            ["235:3"] = "true",
            ["Rozliczenie:Kwartalne"] = "true",
            ["Zapłacone zaliczki na podatek kwartalne:241"] = "2500",
            ["Zapłacone zaliczki na podatek kwartalne:244"] = "2500",
            ["Zapłacone zaliczki na podatek kwartalne:247"] = "2500",
            ["Zapłacone zaliczki na podatek kwartalne:250"] = "2500",
        };
        for (var steps = 0; model.GetCurrentModelClass() is IQuestionForm step && steps < 20; steps++)
        {
            foreach (var answer in step.GetQuestionForm().SelectMany(q => q.AnswerDefinitions).Where(a => answers.ContainsKey(a.Name)))
                step.SetValue(answer.Name, answers[answer.Name]);
            Assert.Empty(step.Next(default(Customization)) ?? []);
        }

        var pit = Assert.IsType<PIT_28>(Assert.Single(model.forms._PIT_28, p => p.Exists));
        Assert.Equal((100000m, 20000m), (pit.P_28.value, pit.P_30.value));
        Assert.Equal((10900m, 10000m, 900m), (pit.P_232.value, pit.P_236.value, pit.P_237.value));
        Assert.False(pit.P_238 > 0m);
    }

    static NullableDecimal Amount(decimal value) => new(FieldType.Currency, value);
}
