using Common;
using Common.Forms;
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
}
