using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;

namespace Tests.Model;

// A PIT-37 filled through the question wizard: the steps are answered the way Infrastructure's
// WizardFlowService drives them (an answer goes in through SetValue under its answer name, the
// step moves on through Next(customization)): a single filer, employment income only, the PIT-11
// amounts typed into the PIT-37's Praca questions. The return works the tax out by the 2025 scale
// (12% less 3600): income 60000 less costs 3000 gives 57000 and a tax of 3240, so an advance of
// 5000 leaves 1760 to be refunded.
public class Pit37WizardTests
{
    [Fact]
    public void Pit11EmploymentIncomeThroughTheWizardGivesTaxDueAndRefund()
    {
        var model = new global::Model.AFModel(ApplicationMode.Wizard);
        var answers = new (string Step, string Name, string Value)[]
        {
            ("Sposób rozliczenia", "SposobZlozenia:Indywidualnie", "true"),
            ("Przychody", "Przychody:Praca", "true"),
            ("Praca", "Praca:52_zPIT11", "60000"),
            ("Praca", "Praca:53_zPIT11", "3000"),
            ("Praca", "Praca:56_zPIT11", "5000"),
        };
        var taxWay = Assert.IsType<global::Model.Wizard.TaxWay>(model.GetCurrentModelClass());
        var steps = new List<string>();

        // The PIT-37's questions end with the refund account; the personal data come after them.
        while (model.GetCurrentModelClass() is IQuestionForm step && steps.Count < 20)
        {
            steps.Add(step.Name);
            foreach (var answer in answers.Where(a => a.Step == step.Name))
                step.SetValue(answer.Name, answer.Value);
            Assert.Empty(step.Next(default(Customization)) ?? []);
        }

        Assert.Equal(["Sposób rozliczenia", "Przychody", "Odliczenia", "Praca"], steps.Take(4));
        Assert.Contains("Rachunek bankowy", steps);
        Assert.IsAssignableFrom<ITaxPayerWizard>(model.GetCurrentModelClass());
        Assert.False(taxWay.HasPartner);

        var pit = model.forms._PIT_37;
        Assert.True(pit.Exists);
        Assert.Equal((60000m, 3000m, 57000m, 5000m), (pit.P_52.value, pit.P_53.value, pit.P_54.value, pit.P_56.value));
        Assert.Equal(57000m, pit.P_133.value);
        Assert.Equal(3240m, pit.P_141.value);
        Assert.False(pit.P_142 > 0m);
        Assert.Equal(1760m, pit.P_143.value);
    }

    // A joint return where both have maternity benefits and no pension: the spouse, like the
    // tax payer, need tick neither PIT-11A nor PIT-40A while the pension amount (96) is empty.
    [Fact]
    public void SpouseWithoutPensionNeedsNoPit11AOrPit40A()
    {
        var model = new global::Model.AFModel(ApplicationMode.Wizard);
        var answers = new (string Step, string Name, string Value)[]
        {
            ("Sposób rozliczenia", "SposobZlozenia:Wspolnie", "true"),
            ("Przychody", "Przychody:RentyEmeryturyMacierzynskie", "true"),
            ("Renty, emerytury, zasiłki macierzyńskie", "Macierzynskie:82_zPIT40A11A_mac", "20000"),
            ("Renty, emerytury, zasiłki macierzyńskie", "Macierzynskie:80_zPIT40A11A_mac", "1000"),
            ("Renty, emerytury, zasiłki macierzyńskie", "MacierzynskieMalzonek:119_zPIT40A11A_mac", "20000"),
            ("Renty, emerytury, zasiłki macierzyńskie", "MacierzynskieMalzonek:117_zPIT40A11A_mac", "1000"),
        };
        var steps = new List<string>();

        while (model.GetCurrentModelClass() is IQuestionForm step && steps.Count < 30)
        {
            steps.Add(step.Name);
            foreach (var answer in answers.Where(a => a.Step == step.Name))
                step.SetValue(answer.Name, answer.Value);
            Assert.Empty(step.Next(default(Customization)) ?? []);
        }

        Assert.Contains("Renty, emerytury, zasiłki macierzyńskie", steps);
        Assert.IsAssignableFrom<ITaxPayerWizard>(model.GetCurrentModelClass());
    }
}

// The child relief (PIT/O box 50) lowers the PIT-37's tax: with the amount to be computed
// (CzyAutomatycznie.TAK, the default) it is the children's amounts from part E, with "sam obliczę
// kwotę" (NIE) the amount typed. Tax 3240 on 57000 of income, 5000 of advances: two children for
// the whole year (2 x 1112,04) leave 1016 due and 3984 refunded; a typed 1000 leaves 2240 and 2760.
public class Pit37ChildReliefTests
{
    [Theory]
    [InlineData(CzyAutomatycznie.TAK, 1016, 3984)]
    [InlineData(CzyAutomatycznie.NIE, 2240, 2760)]
    public void ChildReliefLowersTheTaxByTheAmountChosen(CzyAutomatycznie kind, int taxDue, int refund)
    {
        var model = new global::Model.AFModel(ApplicationMode.ActiveForm);
        var pit = Assert.IsType<PIT_37>(model.forms.LoadPit(FormName.PIT37, Rodzaj.Melsarel, true));
        pit.P_9 = SposobZlozenia.Indywidualnie;
        (pit.P_52_zPIT11, pit.P_53_zPIT11, pit.P_56_zPIT11) = (Amount(60000), Amount(3000), Amount(5000));
        pit._form.LoadAttachment(FormName.PIT37, FormName.PITO, Rodzaj.Melsarel);
        var pitO = pit._PIT_O[0];
        (pitO.P_E_1_Pesel, pitO.P_E_2_Pesel) = ("15231201236", "18300504560");
        (pitO.P_50_CzyAutomatycznie, pitO.P_50_Recznie) = (kind, Amount(1000));
        pit.ClearCache();

        Assert.Equal(2224.08m, pitO.P_50_Automatycznie.value);
        Assert.Equal(((decimal)taxDue, (decimal)refund), (pit.P_141.value, pit.P_143.value));
    }

    // Each PIT/O holds eight children, numbered on from the PIT/O before: 1 to 8, then 9 to 16.
    [Fact]
    public void ChildRowsAreNumberedOnAcrossThePitOs()
    {
        var model = new global::Model.AFModel(ApplicationMode.ActiveForm);
        var pit = Assert.IsType<PIT_37>(model.forms.LoadPit(FormName.PIT37, Rodzaj.Melsarel, true));
        pit._form.LoadAttachment(FormName.PIT37, FormName.PITO, Rodzaj.Melsarel, 2);

        Assert.Equal(Enumerable.Range(1, 16).Select(n => (decimal)n), pit._PIT_O.Where(o => o.Exists).SelectMany(o => new[]
            { o.P_E_1_numer, o.P_E_2_numer, o.P_E_3_numer, o.P_E_4_numer, o.P_E_5_numer, o.P_E_6_numer, o.P_E_7_numer, o.P_E_8_numer }.Select(n => n.value)));
    }

    static NullableDecimal Amount(decimal value) => new(FieldType.Currency, value);
}
