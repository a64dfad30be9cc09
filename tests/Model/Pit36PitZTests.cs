using Common;
using Common.Forms;
using Model;
using Model.Forms;

namespace Tests.Model;

// PIT-36 fields 36 to 39 tell whose PIT/Z annex is attached (36 and 38 the taxpayer's, 37 and 39
// the spouse's, as PIT/Z reads them back), 36/37 when its field 32 is zero and 38/39 when it is
// above zero.
public class Pit36PitZTests
{
    [Theory]
    [InlineData(Rodzaj.Melsarel, 0, true, false, false, false)]
    [InlineData(Rodzaj.Melsarel, 100, false, false, true, false)]
    [InlineData(Rodzaj.Malzonek, 0, false, true, false, false)]
    [InlineData(Rodzaj.Malzonek, 100, false, false, false, true)]
    public void PitZOfTaxpayerOrSpouseSetsTheirFlag(Rodzaj kto, int p32, bool p36, bool p37, bool p38, bool p39)
    {
        var model = new AFModel(ApplicationMode.ActiveForm);
        var pit = Assert.IsType<PIT_36>(model.forms.LoadPit(FormName.PIT36, Rodzaj.Melsarel, true));
        model.forms.LoadAttachment(FormName.PIT36, FormName.PITZ, kto, 1);
        var pitZ = Assert.Single(pit._PIT_Z, z => z.Exists);
        pitZ.P_32 = new NullableDecimal(FieldType.Currency, p32);
        pit.ClearCache();

        Assert.Equal((p36, p37, p38, p39), (pit.P_36, pit.P_37, pit.P_38, pit.P_39));
    }
}

// PIT-36's computed sums keep their results in slots of one cache, each sum in its own slot, and
// the exemption cap (85528) is counted for the taxpayer and the spouse each apart.
public class Pit36SumsTests
{
    static PIT_36 Load() => Assert.IsType<PIT_36>(new AFModel(ApplicationMode.ActiveForm).forms.LoadPit(FormName.PIT36, Rodzaj.Melsarel, true));

    static NullableDecimal Amount(decimal value) => new(FieldType.Currency, value);

    [Fact]
    public void EachSumShowsItsOwnValue()
    {
        var pit = Load();
        (pit.P_316, pit.P_422_Calkowity) = (Amount(10), Amount(5));
        pit.ClearCache();

        Assert.Equal((10m, 5m), (pit.P_347.value, pit.P_422.value));
    }

    [Fact]
    public void SpouseKeepsTheWholeCapWhenTheTaxpayerUsesMostOfHis()
    {
        var pit = Load();
        (pit.P_59, pit.P_67_zPIT11) = (true, Amount(80000));
        pit.ClearCache();

        Assert.Equal((5528m, 85528m), (pit.P_67_50_pozostalo_s3.value, pit.P_68_51_pozostalo.value));
    }
}
