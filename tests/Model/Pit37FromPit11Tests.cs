using Common;
using Common.Forms;
using Model;
using Model.Forms;

namespace Tests.Model;

// A PIT-11 feeds the PIT-37 as the wizard's income input does (FormInput.Commit calls
// GenerateFromWizardForm): its income, costs and advance land in 52, 53 and 56, and the tax is
// worked out by the 2025 scale (12% less 3600): 141 the tax due, then either 142 to pay or 143
// the refund, never both.
public class Pit37FromPit11Tests
{
    [Theory]
    [InlineData(7000, null, 760)]
    [InlineData(6000, 240, null)]
    public void Pit11IncomeGivesTaxDueAndPaymentOrRefund(int advance, int? toPay, int? refund)
    {
        var model = new AFModel(ApplicationMode.ActiveForm);
        var pit = Assert.IsType<PIT_37>(model.forms.LoadPit(FormName.PIT37, Rodzaj.Melsarel, true));
        var pit11 = new PIT_11(model.forms, null, AFModel.CurrentYear) { Rodzaj = Rodzaj.Melsarel };
        pit11.P_29 = new NullableDecimal(FieldType.Currency, 85000.50m);
        pit11.P_30 = new NullableDecimal(FieldType.Currency, 3000m);
        pit11.P_33 = new NullableDecimal(FieldType.Currency, advance);

        pit.GenerateFromWizardForm([pit11], []);
        pit.ClearCache();

        Assert.Equal((85000.50m, 3000m, 82000.50m, (decimal)advance), (pit.P_52.value, pit.P_53.value, pit.P_54.value, pit.P_56.value));
        Assert.Equal(82001m, pit.P_133.value);
        Assert.Equal(6240m, pit.P_141.value);
        Assert.Equal(toPay.HasValue, pit.P_142.hasValue && pit.P_142 > 0m);
        if (toPay.HasValue) Assert.Equal(toPay.Value, pit.P_142.value);
        Assert.Equal(refund.HasValue, pit.P_143.hasValue);
        if (refund.HasValue) Assert.Equal(refund.Value, pit.P_143.value);
    }
}
