using Common;
using Common.Ending;
using Common.Forms;
using Common.Wizards;

namespace Tests.Model;

// Job: fix and resend. A return the ministry refused for its signing data (411) opens the
// fix-and-resend step with the signing amount to enter again, and the amount typed there is the
// one the next send signs with.
public class FixAndResendTests
{
    [Fact]
    public void RefusedSigningDataTakesTheCorrectedAmountIntoTheNextSend()
    {
        _ = global::VELDANIA.Factories.Geography.Instance; // the tax payer's country setter reads it
        var model = new global::Model.AFModel(ApplicationMode.Wizard);
        var pit = (APit)model.forms.LoadPit(global::Model.Forms.FormName.PIT37, Rodzaj.None, true);
        model.ending.SendAndPrint.IncomePayer = new NullableDecimal(FieldType.Currency, 85000m);

        model.ending.SendAndPrint.FixAndResend(pit, FeedBackFromMFState.FailureSendingError411, [], []);
        var fix = Assert.IsAssignableFrom<IFixAndResendSubWizard>(model.GetCurrentSubWizardClass());
        Assert.True(fix.RequireFormAuthorization);
        fix.FormAuthorization = new NullableDecimal(FieldType.Currency, 85000.50m);
        fix.Comit();

        Assert.Equal(85000.50m, model.ending.SendAndPrint.IncomePayer.value);
    }
}
