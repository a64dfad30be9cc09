using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using Common;
using Common.Ending;
using Common.Forms;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Adapters;

namespace Tests.Model;

// Fix and resend: the ministry's answer on a sent return's result tile reaches the ending
// (UltimateEndAdapter) and the tile's button (the desktop's UltimateEndInput) acts on it: a refused
// signing amount (412) shows the signing data and opens the fix-and-resend step asking for the
// amount, which then signs the next send; a return already filed (411) turns into a correction.
public class FixAndResendTests
{
    private static (global::Model.AFModel Model, APit Pit, IUltimateEnd Ending) Refused(FeedBackFromMFState state)
    {
        _ = global::VELDANIA.Factories.Geography.Instance; // the tax payer's country setter reads it
        var model = new global::Model.AFModel(ApplicationMode.Wizard);
        var pit = model.forms.LoadPit(global::Model.Forms.FormName.PIT37, Rodzaj.None, true);
        pit.MelsarelPESEL = "44051401359";
        model.forms.GeneratePitList();
        var sendAndPrint = model.ending.SendAndPrint;
        sendAndPrint.IncomePayer = new NullableDecimal(FieldType.Currency, 85000m);
        sendAndPrint.Enabled = true;
        sendAndPrint.PrepareTiles();
        model.ending.UltimateEnd.TileList.OfType<ICheckMFResultTile>().Single().State = state;
        return (model, pit, model.ending.UltimateEnd);
    }

    /// <summary>The refused return as the ending shows it, then its button pressed.</summary>
    private static UltimateEndDeclaration PressTheButton(IUltimateEnd ending)
    {
        var adapter = new UltimateEndAdapter();
        var declaration = Assert.Single(adapter.MapToStep(ending, new PitFormDraft("PIT-37", SettlementMode.Wizard)).Declarations);
        adapter.ApplyInput(ending, new UltimateEndInput(declaration.ResultHeaderName));
        return declaration;
    }

    [Fact]
    public void RefusedSigningAmountIsCorrectedInTheFixStepForTheNextSend()
    {
        var (model, _, ending) = Refused(FeedBackFromMFState.FailureSendingError412);

        Assert.Equal(85000m, PressTheButton(ending).Authorization?.Income);
        var fix = Assert.IsAssignableFrom<IFixAndResendSubWizard>(model.GetCurrentSubWizardClass());
        Assert.True(fix.RequireFormAuthorization);
        fix.FormAuthorization = new NullableDecimal(FieldType.Currency, 85000.50m);
        fix.Comit();
        Assert.Equal(85000.50m, model.ending.SendAndPrint.IncomePayer.value);
    }

    [Fact]
    public void TheFixStepAsksForASigningAmountNeverEntered()
    {
        var (model, _, ending) = Refused(FeedBackFromMFState.FailureSendingError412);
        model.ending.SendAndPrint.IncomePayer = NullableDecimal.Empty;

        PressTheButton(ending);
        var fix = Assert.IsAssignableFrom<IFixAndResendSubWizard>(model.GetCurrentSubWizardClass());
        Assert.Contains("FormAuthorization", new FixAndResendAdapter(new global::Infrastructure.Services.TileContextService()).Validate(fix).Keys);
    }

    [Fact]
    public void AReturnAlreadyFiledIsSentAgainAsACorrection()
    {
        var (model, pit, ending) = Refused(FeedBackFromMFState.FailureSendingError411);

        Assert.Null(PressTheButton(ending).Authorization);
        Assert.Null(model.GetCurrentSubWizardClass());
        Assert.Equal(CelZlozenia.Korekta, pit.CelZlozenia);
    }
}
