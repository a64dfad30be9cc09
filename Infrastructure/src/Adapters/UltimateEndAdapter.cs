/*
 * Builds the final sending step from the element's tile list and forwards the user's button
 * presses back to those tiles. Every tile becomes a display tile. The overall save state comes
 * from the first cloud-save tile's icon. Declaration summaries are made by pairing send tiles with
 * result-check tiles in list order. Signing data for re-authorization is attached only for the
 * three refusal states that MapAuthorization handles. ApplyInput either switches the element to
 * send mode or runs the button delegate of the tile whose header matches.
 */
using Common;
using Common.Ending;
using Common.Forms;
using Common.Wizards;
using ApplicationLogic.Consts;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Domain.Wizard;
using Infrastructure.Extensions;
using System.Linq;
using FeedBackFromMFState = Common.Ending.FeedBackFromMFState;
using SendingSaveState = ApplicationLogic.Enums.SendingSaveState;

namespace Infrastructure.Adapters;

internal class UltimateEndAdapter
    : WizardStepAdapterBase<IUltimateEnd, UltimateEndInput, UltimateEndStep>
{
    protected override ElementType? SupportedElementType => ElementType.UltimateEnd;
    protected override SubWizardType? SupportedSubWizardType => null;

    public override UltimateEndStep MapToStep(IUltimateEnd element, PitFormDraft draft)
    {
        // Tiles keep list order. Result is true only for a result-check tile in the Success state,
        // so every other tile kind reports false.
        var tiles = element.TileList.Select(t =>
        {
            var headerIcon = t.HeaderIcon.ToTaxSendIcon();
            var icon = t.Icon.ToTaxSendIcon();
            var headerName = t.HeaderName;
            var name = t.Name;
            var comment = t.Comment;
            var additionalInfo = t.AdditionalInfo;
            var buttonVisible = t.ButtonVisible;
            var buttonText = t.ButtonText;
            var buttonUri = t.ButtonUri;
            var result = t is ICheckMFResultTile resultTile
                && resultTile.State == FeedBackFromMFState.Success;

            return new UltimateEndTile(headerIcon, icon, headerName, name, comment,
                additionalInfo, buttonVisible, buttonText, buttonUri, result);
        }).ToList();

        // With no cloud-save tile, the null icon falls to the default arm, as does any icon other
        // than Succeeded or Failed, giving InProgress.
        var sendingState = element.TileList
            .OfType<ISaveCloudTile>()
            .FirstOrDefault()
            ?.Icon switch
        {
            Icon.Succeeded => SendingSaveState.Success,
            Icon.Failed => SendingSaveState.Failure,
            _ => SendingSaveState.InProgress
        };

        // Zip pairs the n-th send tile with the n-th result tile and stops at the shorter
        // sequence. With three send tiles and two result tiles, two declarations are produced.
        var declarations = element.TileList.OfType<ISendMFTile>()
            .Zip(element.TileList.OfType<ICheckMFResultTile>(), MapDeclaration)
            .ToList();

        // A restored ending has no tiles yet.
        return new UltimateEndStep(
            StepId: "UltimateEnd",
            UniqueId: "UltimateEnd",
            Title: "Wysyłka pitów do MF",
            SendMode: element.SendMode,
            Tiles: tiles,
            SaveState: sendingState,
            Declarations: declarations,
            IsRestored: element.TileList.Count == 0,
            IsSendReported: draft.SendReported);
    }

    public override StepApplyResult ApplyInput(IUltimateEnd element, UltimateEndInput input)
    {
        if (input.IsSendModeRequested)
        {
            // The send-mode request wins, and the header name is ignored.
            element.SwitchToSendMode();
            return StepApplyResult.Empty;
        }

        // String Equals here is ordinal and case-sensitive; only the first matching tile's
        // delegate runs, and no match does nothing.
        element.TileList.FirstOrDefault(t => t.HeaderName.Equals(input.HeaderName))
            ?.ButtonDelegate.Invoke();
        return StepApplyResult.Empty;
    }

    private static UltimateEndDeclaration MapDeclaration(ISendMFTile sendTile, ICheckMFResultTile resultTile)
    {
        var pit = sendTile.PitReference;
        var state = resultTile.State;
        // Missing amounts count as zero. A payment account is generated only for a positive amount
        // due, so a pit with no Doplata gets null.
        var tax = pit.Doplata.hasValue ? pit.Doplata.value : decimal.Zero;
        var refund = pit.Zwrot.hasValue ? pit.Zwrot.value : decimal.Zero;
        var headerName = resultTile.HeaderName;
        var declarationType = pit.FormName;
        var isSpouseDeclaration = pit.Rodzaj == Rodzaj.Malzonek;
        var declarantName = PersonName(pit.MelsarelImie, pit.MelsarelNazwisko);
        // With no Rok value, the declaration is dated to YearConsts.CurrentTaxYear.
        var year = pit.Rok.hasValue ? pit.Rok.value.Year : YearConsts.CurrentTaxYear;
        // The ApplicationLogic enums list the same states in the same order as the tiles' Common ones.
        var sendingState = (ApplicationLogic.Enums.SendingToMFState)sendTile.State;
        var feedbackState = (ApplicationLogic.Enums.FeedBackFromMFState)state;
        var declarationTax = tax;
        var declarationRefund = refund;
        // The stored account is normalised, then formatted; a null or empty account gives null.
        var taxAccount = !string.IsNullOrEmpty(pit.FullAccNumber)
            ? Common.Helpers.IbanHelper.ToString(Common.Helpers.IbanHelper.Normalize(pit.FullAccNumber))
            : null;
        var paymentAccount = tax > decimal.Zero
            ? Common.Helpers.IbanHelper.GeneratePayTaxIban(pit)
            : null;
        var authorization = MapAuthorization(sendTile, pit, state);
        // A blank or whitespace-only tile comment becomes null.
        var comment = !string.IsNullOrWhiteSpace(sendTile.Comment) ? sendTile.Comment : null;

        return new UltimateEndDeclaration(
            headerName,
            declarationType,
            isSpouseDeclaration,
            declarantName,
            year,
            sendingState,
            feedbackState,
            declarationTax,
            declarationRefund,
            taxAccount,
            paymentAccount,
            authorization,
            comment);
    }

    private static UltimateEndAuthorization? MapAuthorization(
        ISendMFTile sendTile,
        IPit pit,
        FeedBackFromMFState state)
    {
        switch (state)
        {
            // Both refusals of the taxpayer's signing data need the taxpayer's own data; the income
            // figure is only filled for the income refused (412), so a refusal of the personal data
            // (426) carries null income.
            case FeedBackFromMFState.FailureSendingError426:
            case FeedBackFromMFState.FailureSendingError412:
                var taxpayerIdentifier = Identifier(pit.MelsarelPESEL, pit.MelsarelNIP);
                var taxpayerName = PersonName(pit.MelsarelImie, pit.MelsarelNazwisko);
                // Marked as authorized person when the declaration is the spouse's
                // (Rodzaj.Malzonek).
                var authorizedPerson = pit.Rodzaj == Rodzaj.Malzonek;
                System.DateTime? taxpayerBirthDate = pit.MelsarelDataUrodzenia.hasValue
                    ? pit.MelsarelDataUrodzenia.value : null;
                decimal? taxpayerIncome = state == FeedBackFromMFState.FailureSendingError412
                    ? LastIncome(sendTile, pit) : null;
                return new UltimateEndAuthorization(
                    authorizedPerson,
                    taxpayerName,
                    taxpayerIdentifier,
                    taxpayerBirthDate,
                    taxpayerIncome);
            // The spouse's data refused (414) shows the spouse's data and always marks them as the
            // person submitting, with no income figure.
            case FeedBackFromMFState.FailureSendingError414:
                const bool spouseIsPersonSubmittingPit = true;
                var spouseIdentifier = Identifier(pit.MalzonekPESEL, pit.MalzonekNIP);
                var spouseName = PersonName(pit.MalzonekImie, pit.MalzonekNazwisko);
                System.DateTime? spouseBirthDate = pit.MalzonekDataUrodzenia.hasValue
                    ? pit.MalzonekDataUrodzenia.value : null;
                return new UltimateEndAuthorization(
                    spouseIsPersonSubmittingPit,
                    spouseName,
                    spouseIdentifier,
                    spouseBirthDate,
                    null);
            // All other states, including success and pending ones, carry no authorization data.
            default:
                return null;
        }
    }

    private static decimal LastIncome(ISendMFTile sendTile, IPit pit)
    {
        // The Melsarel income is used when its key equals the pit's PESEL or NIP. Otherwise the
        // Malzonek entry's value is returned without checking its key.
        var personal = sendTile.GetLastIncome(Rodzaj.Melsarel);
        if (personal.Key == pit.MelsarelPESEL || personal.Key == pit.MelsarelNIP)
        {
            return personal.Value;
        }

        return sendTile.GetLastIncome(Rodzaj.Malzonek).Value;
    }

    private static string PersonName(string firstName, string lastName)
    {
        // Trim drops the joining space when one part is empty, so a first name with an empty last
        // name yields just the first name.
        return (firstName + " " + lastName).Trim();
    }

    private static string? Identifier(string? pesel, string? nip)
    {
        // PESEL is preferred, NIP is the fallback, and null is returned when both are null or
        // empty.
        return string.IsNullOrEmpty(pesel) ? (string.IsNullOrEmpty(nip) ? null : nip) : pesel;
    }
}
