/*
 * Turns an ultimate-end step (a save followed, for each declaration, by a send and a verification)
 * into the text, progress bar and tile list the desktop view binds to. Update is the only public
 * entry point and recomputes every observable property from the step each time it is called.
 * CurrentStepNumber picks the stage shared by the header, bar and label. BuildTiles, with SendTile
 * and VerifyTile, builds one tile per stage per declaration. The static badges table is the only
 * shared state and is read-only.
 */
using System.Collections.Generic;
using System.Linq;
using ApplicationLogic.Enums;
using ApplicationLogic.Helpers;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Graphics;
using SharedInterface.Enums;
using SharedInterface.Models;
using SharedInterface.Resources.Translations.Wizard;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// The desktop state model for the ultimate-end progress step.
/// </summary>
public sealed partial class DesktopUltimateEndProgressViewModel : ObservableObject
{
    /// <summary>
    /// Badge text for each tile state; Retry reuses the waiting badge. Each tile indexes this table
    /// directly, so any state a tile can take needs an entry here.
    /// </summary>
    private static readonly Dictionary<UltimateEndTileState, string> badges = new()
    {
        [UltimateEndTileState.Done] = UltimateEndViewResources.BadgeDone,
        [UltimateEndTileState.Active] = UltimateEndViewResources.BadgeActive,
        [UltimateEndTileState.Waiting] = UltimateEndViewResources.BadgeWaiting,
        [UltimateEndTileState.Error] = UltimateEndViewResources.BadgeError,
        [UltimateEndTileState.Retry] = UltimateEndViewResources.BadgeWaiting,
        [UltimateEndTileState.Skipped] = UltimateEndViewResources.BadgeSkipped
    };

    /// <summary>
    /// Every property is reassigned on each Update, so these defaults only show before the first
    /// call.
    /// </summary>
    [ObservableProperty] private string eyebrow = string.Empty;
    [ObservableProperty] private string title = string.Empty;
    [ObservableProperty] private string text = string.Empty;
    [ObservableProperty] private Rect barBounds;
    [ObservableProperty] private string barLabel = string.Empty;
    [ObservableProperty] private bool isLongNoteVisible;
    [ObservableProperty] private string longNote = string.Empty;
    [ObservableProperty] private IReadOnlyList<UltimateEndTileItem> tiles = [];

    /// <summary>
    /// When there are no declarations the step is only a save, and the text uses the saving
    /// variants. When exactly one exists, isMulti is false and any is true, which is why
    /// declarations[0] is safe in the single-form branches.
    /// </summary>
    public void Update(UltimateEndStep step, bool isLongVerification)
    {
        var declarations = step.Declarations;
        var isMulti = declarations.Count > 1;
        var any = declarations.Count > 0;
        var stepNumber = CurrentStepNumber(step);
        var totalSteps = any ? 3 : 1;
        var verifying = stepNumber == 3;

        Eyebrow = !any
            ? UltimateEndViewResources.SavingEyebrow
            : isMulti
                ? string.Format(UltimateEndViewResources.SendingEyebrowMulti, CountText(declarations))
                : string.Format(UltimateEndViewResources.SendingEyebrowSingle, declarations[0].FormName);

        Title = !any
            ? UltimateEndViewResources.SavingTitle
            : verifying && isLongVerification
                ? isMulti
                    ? UltimateEndViewResources.SendingLongTitleMulti
                    : UltimateEndViewResources.SendingLongTitleSingle
                : isMulti
                    ? UltimateEndViewResources.SendingTitleMulti
                    : UltimateEndViewResources.SendingTitleSingle;

        Text = !any
            ? UltimateEndViewResources.SaveActiveText
            : verifying
                ? isLongVerification
                    ? UltimateEndViewResources.SendingLongText
                    : isMulti
                        ? UltimateEndViewResources.SendingVerifyTextMulti
                        : UltimateEndViewResources.SendingVerifyTextSingle
                : isMulti
                    ? UltimateEndViewResources.SendingTextMulti
                    : UltimateEndViewResources.SendingTextSingle;

        // The bar fills to the middle of the current step, rounded to two decimals. For example,
        // step 2 of 3 gives 1.5 / 3 = 0.5, step 1 of 3 gives 0.1667 rounded to 0.17, and step 3 of
        // 3 gives 0.83. A save-only step (1 of 1) gives 0.5.
        BarBounds = new(0, 0, Math.Round((stepNumber - 0.5) / totalSteps * 100) / 100, 1);
        BarLabel = string.Format(UltimateEndViewResources.StepLabel, stepNumber, totalSteps);

        // The long-verification note is shown in one of two places. With several declarations it
        // is a separate visible note. With one it is passed into the verify tile, which shows it
        // only while that tile is Active. LongNote is set even when it stays hidden.
        var longNoteVisible = verifying && isLongVerification;
        IsLongNoteVisible = longNoteVisible && isMulti;
        LongNote = isMulti
            ? UltimateEndViewResources.LongVerificationNoteMulti
            : UltimateEndViewResources.LongVerificationNoteSingle;

        Tiles = BuildTiles(step, isMulti, longNoteVisible && !isMulti ? LongNote : null);
    }

    /// <summary>
    /// Returns 1 until the save succeeded and declarations exist. After that it returns 2 while any
    /// declaration is still waiting or being sent, and 3 once none is. A failed send therefore
    /// counts as step 3.
    /// </summary>
    private static int CurrentStepNumber(UltimateEndStep step)
    {
        // Without declarations the save stage is the only step, saved or not.
        if (step.SaveState != SendingSaveState.Success || step.Declarations.Count == 0)
        {
            return 1;
        }

        return step.Declarations.Any(d => d.SendState is SendingToMFState.Waiting or SendingToMFState.InProgress)
            ? 2
            : 3;
    }

    /// <summary>
    /// Produces the save tile first, then a send tile and a verify tile for each declaration in
    /// order, so n declarations give 1 + 2n tiles.
    /// </summary>
    private static List<UltimateEndTileItem> BuildTiles(UltimateEndStep step, bool isMulti, string? verifyNote)
    {
        var declarations = step.Declarations;
        // Any save state other than Success or Failure is shown as still in progress.
        var saveState = step.SaveState switch
        {
            SendingSaveState.Success => UltimateEndTileState.Done,
            SendingSaveState.Failure => UltimateEndTileState.Error,
            _ => UltimateEndTileState.Active
        };
        var isSaveDone = saveState == UltimateEndTileState.Done;

        var saveTitle = isSaveDone
            ? isMulti
                ? UltimateEndViewResources.SaveDoneTitleMulti
                : UltimateEndViewResources.SaveDoneTitleSingle
            : isMulti
                ? UltimateEndViewResources.SaveActiveTitleMulti
                : UltimateEndViewResources.SaveActiveTitleSingle;
        var saveText = isSaveDone
            ? isMulti
                ? string.Format(UltimateEndViewResources.SaveDoneTextMulti, FormList(declarations))
                : UltimateEndViewResources.SaveDoneTextSingle
            : UltimateEndViewResources.SaveActiveText;
        // The group label is only set with several declarations: the "both" wording for exactly
        // two, the "all" wording for three or more.
        var saveGroup = isMulti
            ? declarations.Count == 2
                ? UltimateEndViewResources.GroupBoth
                : UltimateEndViewResources.GroupAll
            : null;

        var items = new List<UltimateEndTileItem>
        {
            new(
                "save",
                saveGroup,
                null,
                "1",
                UltimateEndViewResources.TileSaveLabel,
                saveTitle,
                saveText,
                saveState,
                badges[saveState],
                false,
                null)
        };

        foreach (var declaration in declarations)
        {
            items.Add(SendTile(declaration, isMulti, isSaveDone));
            items.Add(VerifyTile(declaration, verifyNote));
        }

        return items;
    }

    /// <summary>
    /// Until the save is done every send tile stays Waiting, whatever the declaration's send state.
    /// PartialSuccess counts as Done here, but VerifyTile only advances on Success.
    /// </summary>
    private static UltimateEndTileItem SendTile(UltimateEndDeclaration declaration, bool isMulti, bool isSaveDone)
    {
        var formName = declaration.FormName;
        var state = !isSaveDone
            ? UltimateEndTileState.Waiting
            : declaration.SendState switch
            {
                SendingToMFState.InProgress => UltimateEndTileState.Active,
                SendingToMFState.Success or SendingToMFState.PartialSuccess => UltimateEndTileState.Done,
                SendingToMFState.Failure => UltimateEndTileState.Error,
                _ => UltimateEndTileState.Waiting
            };

        // The waiting case also covers any send state not mapped above, such as Waiting.
        var (title, text) = state switch
        {
            UltimateEndTileState.Active => (
                string.Format(UltimateEndViewResources.SendActiveTitle, formName),
                UltimateEndViewResources.SendActiveText),
            UltimateEndTileState.Done => (
                string.Format(UltimateEndViewResources.SendDoneTitle, formName),
                UltimateEndViewResources.SendDoneText),
            UltimateEndTileState.Error => (
                string.Format(UltimateEndViewResources.SendFailedTitle, formName),
                UltimateEndViewResources.VerifyErrorText),
            _ => (
                string.Format(UltimateEndViewResources.SendWaitingTitle, formName),
                isMulti
                    ? UltimateEndViewResources.SendWaitingTextMulti
                    : UltimateEndViewResources.SendWaitingTextSingle)
        };

        // Ids append "-send" or "-verify" to the declaration's header name, so a declaration's two
        // tiles stay distinct. The form name and the role/person line are only filled in with
        // several declarations.
        return new(
            declaration.ResultHeaderName + "-send",
            isMulti ? formName : null,
            isMulti
                ? string.Format(
                    UltimateEndViewResources.PersonFormat,
                    declaration.IsPartner ? UltimateEndViewResources.RolePartner : UltimateEndViewResources.RolePayer,
                    declaration.PersonName)
                : null,
            "2",
            UltimateEndViewResources.TileSendLabel,
            title,
            text,
            state,
            badges[state],
            false,
            null);
    }

    /// <summary>
    /// Stays Waiting unless the send state is exactly Success. It then checks acceptance before
    /// rejection, and shows Active while neither outcome is known.
    /// </summary>
    private static UltimateEndTileItem VerifyTile(UltimateEndDeclaration declaration, string? note)
    {
        var formName = declaration.FormName;
        var state = declaration.SendState != SendingToMFState.Success
            ? UltimateEndTileState.Waiting
            : declaration.IsAccepted()
                ? UltimateEndTileState.Done
                : declaration.IsRejected()
                    ? UltimateEndTileState.Error
                    : UltimateEndTileState.Active;

        // A payment takes precedence over a refund. A done declaration with Payment 120 and Refund
        // 30 shows the payment title and is flagged paid. With Payment 0 and Refund 30 it shows
        // the refund title. With neither amount it shows plain acceptance.
        var paid = state == UltimateEndTileState.Done && declaration.Payment > 0;

        var (title, text) = state switch
        {
            UltimateEndTileState.Active => (
                string.Format(UltimateEndViewResources.VerifyActiveTitle, formName),
                UltimateEndViewResources.VerifyActiveText),
            UltimateEndTileState.Error => (
                string.Format(UltimateEndViewResources.VerifyErrorTitle, formName),
                UltimateEndViewResources.VerifyErrorText),
            UltimateEndTileState.Done => paid
                ? (
                    string.Format(UltimateEndViewResources.VerifyPaymentTitle, formName,
                        TaxAmount.Format(declaration.Payment)),
                    UltimateEndViewResources.VerifyPaymentText)
                : declaration.Refund > 0
                    ? (
                        string.Format(UltimateEndViewResources.VerifyRefundTitle, formName,
                            TaxAmount.Format(declaration.Refund)),
                        UltimateEndViewResources.VerifyRefundText)
                    : (string.Format(UltimateEndViewResources.VerifyAcceptedTitle, formName),
                        UltimateEndViewResources.VerifyAcceptedText),
            _ => (
                string.Format(UltimateEndViewResources.VerifyWaitingTitle, formName),
                UltimateEndViewResources.VerifyWaitingText)
        };

        // The note passed in is only attached while verification is still Active; the other states
        // drop it.
        return new(
            declaration.ResultHeaderName + "-verify",
            null,
            null,
            "3",
            UltimateEndViewResources.TileVerifyLabel,
            title,
            text,
            state,
            badges[state],
            paid,
            state == UltimateEndTileState.Active ? note : null);
    }

    /// <summary>
    /// Counts below 5 use the "few" wording and 5 or more use the "many" wording. When any
    /// declaration belongs to a partner, the count is wrapped in the partner format.
    /// </summary>
    private static string CountText(IReadOnlyList<UltimateEndDeclaration> declarations)
    {
        var count = string.Format(
            declarations.Count < 5
                ? UltimateEndViewResources.DeclarationCountFew
                : UltimateEndViewResources.DeclarationCountMany,
            declarations.Count);
        return declarations.Any(d => d.IsPartner)
            ? string.Format(UltimateEndViewResources.WithPartnerFormat, count)
            : count;
    }

    /// <summary>
    /// Form names are de-duplicated in first-seen order. None gives an empty string and one gives
    /// that name alone. For A, B, C the result is "A, B" followed by the localized conjunction and
    /// "C".
    /// </summary>
    private static string FormList(IReadOnlyList<UltimateEndDeclaration> declarations)
    {
        var forms = declarations.Select(d => d.FormName).Distinct().ToList();
        return forms.Count < 2
            ? string.Join(string.Empty, forms)
            : $"{string.Join(", ", forms.Take(forms.Count - 1))} {UltimateEndViewResources.And} {forms[^1]}";
    }
}
