/*
 * Turns an UltimateEndStep and the user's email into bindable state for the desktop end-of-wizard
 * view. Update stores both values, derives a few flags (several declarations, save failure, which
 * declarations were accepted) and rebuilds every observable property from them. The panel builders
 * read the stored step and email, so Update must run before any panel is built. The relay commands
 * wrap each user action in an UltimateEndActionItem and pass it to the injected handler.
 * ToggleDetails keeps one open-row key that later Update calls reuse, so an expanded row stays
 * expanded when the lists are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Maui.Abstraction;
using Maui.Platforms.Windows.Models;
using ApplicationLogic.Consts;
using ApplicationLogic.Enums;
using ApplicationLogic.Helpers;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SharedInterface.Enums;
using SharedInterface.Models;
using R = SharedInterface.Resources.Translations.Wizard.UltimateEndViewResources;

namespace Maui.Platforms.Windows.ViewModels.Steps;

// Projects UltimateEndStep into the presentation models that the desktop end view
// renders: result panels, the accepted-declarations list, per-declaration progress
// timelines and the UPO, payment and refund cards (single declaration only).
public sealed partial class DesktopUltimateEndSummaryViewModel : ObservableObject
{
    /// <summary>
    /// Amounts and birth dates are formatted with pl-PL whatever the machine culture is, so
    /// decimals always use a comma, e.g. 1234.5 with "0.00" gives "1234,50".
    /// </summary>
    private static readonly CultureInfo polishCulture = CultureInfo.GetCultureInfo("pl-PL");

    /// <summary>
    /// Receives every request made by the commands below; this class only builds the request item
    /// and returns the handler's task.
    /// </summary>
    private readonly IUltimateEndActionHandler actions;

    /// <summary>
    /// Set by Update; BuildPanels and RestoredPanel dereference it with the null-forgiving
    /// operator, so they depend on Update having run first.
    /// </summary>
    private UltimateEndStep? step;
    /// <summary>
    /// Shown in the email box of queued panels; when it is null the label and text are null too,
    /// though IsBoxEmail stays true.
    /// </summary>
    private string? email;
    /// <summary>
    /// ResultHeaderName of the row whose details are expanded, or null when all rows are closed; it
    /// outlives a single Update so a rebuilt Rows list reopens the same row.
    /// </summary>
    private string? openRowKey;

    public DesktopUltimateEndSummaryViewModel(IUltimateEndActionHandler actions)
    {
        this.actions = actions;
    }

    [ObservableProperty] private bool isHeaderVisible;
    [ObservableProperty] private string eyebrow = string.Empty;
    [ObservableProperty] private string title = string.Empty;
    [ObservableProperty] private string text = string.Empty;
    [ObservableProperty] private IReadOnlyList<DesktopUltimateEndPanelItem> panels = Array.Empty<DesktopUltimateEndPanelItem>();
    [ObservableProperty] private bool isSendOnlineVisible;
    [ObservableProperty] private IReadOnlyList<DesktopUltimateEndDeclarationRowViewModel> rows = Array.Empty<DesktopUltimateEndDeclarationRowViewModel>();
    [ObservableProperty] private bool isListVisible;
    [ObservableProperty] private bool isListActionsVisible;
    [ObservableProperty] private string listTitle = string.Empty;
    [ObservableProperty] private string? listBadge;
    [ObservableProperty] private bool isCardsVisible;
    [ObservableProperty] private bool isUpoCardVisible;
    [ObservableProperty] private UltimateEndTransferItem? transfer;
    [ObservableProperty] private string? refundCardText;
    [ObservableProperty] private bool isResendWarningVisible;
    [ObservableProperty] private IReadOnlyList<UltimateEndTimelineItem> timelines = Array.Empty<UltimateEndTimelineItem>();

    /// <summary>
    /// Recomputes every property from the new step on each call rather than patching the previous
    /// state, so the order of Update calls does not matter beyond the last one.
    /// </summary>
    public void Update(UltimateEndStep updated, string? userEmail)
    {
        step = updated;
        email = userEmail;

        var declarations = updated.Declarations;
        // A single declaration is shown through its own panel and the UPO, payment and refund
        // cards; two or more switch to panels, rows and timelines.
        var isMulti = declarations.Count > 1;
        var isSaveFailed = updated.SaveState == SendingSaveState.Failure;

        // The accepted list is only filled for several declarations with a successful save, so for
        // one declaration both acceptance flags below stay false even when it was accepted.
        var accepted = isMulti && !isSaveFailed
            ? declarations.Where(d => d.IsAccepted()).ToList()
            : new List<UltimateEndDeclaration>();
        // Example: 3 declarations with 2 accepted gives partial; 3 of 3 gives all accepted; 0
        // accepted gives neither, which hides the list.
        var isAllAccepted = accepted.Count > 0 && accepted.Count == declarations.Count;
        var isPartialAccepted = accepted.Count > 0 && !isAllAccepted;

        // Panels.
        var panelItems = BuildPanels(declarations, isMulti, isSaveFailed, isAllAccepted);
        // Each presentation panel is wrapped in a DesktopUltimateEndPanelItem, which is the object
        // the panel commands receive back.
        Panels = panelItems.Select(p => new DesktopUltimateEndPanelItem(p)).ToList();

        // The send-online offer appears only when the step was not in send mode and saving did not
        // fail.
        IsSendOnlineVisible = !updated.SendMode && !isSaveFailed;

        // Accepted list with details toggles.
        Rows = accepted
            .Select(d =>
            {
                // A row starts open when its key matches openRowKey, which is how an expanded row
                // survives a refresh.
                return new DesktopUltimateEndDeclarationRowViewModel(
                DeclarationRow(d),
                d.ResultHeaderName == openRowKey);
            })
            .ToList();
        // The list shows whenever anything was accepted, but its actions, the "accepted" title and
        // the count badge appear only for a partial result, e.g. a badge built from 2 and 3.
        IsListVisible = accepted.Count > 0;
        IsListActionsVisible = isPartialAccepted;
        ListTitle = isPartialAccepted ? R.AcceptedDeclarationsTitle : R.DeclarationsTitle;
        ListBadge = isPartialAccepted
            ? string.Format(R.AcceptedCountBadge, accepted.Count, declarations.Count)
            : null;

        // Timelines: the save-failed timeline, none for a partially accepted list,
        // otherwise one per declaration that was not accepted.
        Timelines = isSaveFailed
            ? new List<UltimateEndTimelineItem> { SaveFailedTimeline() }
            : isPartialAccepted
                ? new List<UltimateEndTimelineItem>()
                : declarations.Where(d => !d.IsAccepted()).Select(d => DeclarationTimeline(d, isMulti)).ToList();

        // A queued declaration is waiting on the MF server, so its outcome is
        // not final yet.
        IsResendWarningVisible = !isSaveFailed && declarations.Any(d => d.IsQueued());

        // UPO / payment / refund cards are single-declaration, success only.
        var single = !isMulti && !isSaveFailed && declarations.Count == 1 ? declarations[0] : null;
        // single is non-null only for exactly one declaration with no save failure; the UPO card
        // additionally needs that declaration accepted.
        IsUpoCardVisible = single is { } s1 && s1.IsAccepted();
        // Null unless the single declaration is accepted and TransferItem finds a positive payment
        // and a payment account.
        Transfer = single is { } s2 && s2.IsAccepted() ? TransferItem(s2, R.TransferTitle) : null;
        // The refund card needs an accepted single declaration with nothing to pay and a positive
        // refund; the text names the refund account when one is known.
        RefundCardText = single is { } s3 && s3.IsAccepted() && s3.Payment <= 0m && s3.Refund > 0m
            ? s3.RefundAccount != null
                ? string.Format(R.RefundCardAccountText, s3.RefundAccount)
                : R.RefundCardText
            : null;
        // Transfer is not checked here because a non-null Transfer already implies an accepted
        // single declaration, which makes the UPO card visible.
        IsCardsVisible = IsUpoCardVisible || RefundCardText != null;

        // The summary header is used for several declarations unless saving failed or all of them
        // were accepted, where the panels carry the message instead.
        IsHeaderVisible = isMulti && !isSaveFailed && !isAllAccepted;

        // Bad-tone panels are the rejected-declaration panels and the save-failed panel. Example:
        // one rejected, one queued and one accepted gives badCount 1, the one-bad title and, being
        // partially accepted, the bad-partial text.
        var badCount = panelItems.Count(p => p.Tone == UltimateEndPanelTone.Bad);
        // CountText supplies the count phrase, including the partner wording when any declaration
        // belongs to a partner.
        Eyebrow = string.Format(R.SummaryEyebrow, CountText(declarations));
        Title = badCount switch
        {
            > 1 => R.SummaryTitleManyBad,
            1 => R.SummaryTitleOneBad,
            _ => R.SummaryTitleQueued,
        };
        Text = badCount > 0
            ? isPartialAccepted ? R.SummaryTextBadPartial : R.SummaryTextBad
            : R.SummaryTextQueued;
    }

    /// <summary>
    /// Sends the panel's own primary action with that panel's declaration key, so the handler can
    /// tell which declaration the button refers to.
    /// </summary>
    [RelayCommand]
    private Task PanelPrimaryAsync(DesktopUltimateEndPanelItem item) => Request(item.Panel.PrimaryAction!.Value, item.Panel.DeclarationKey);

    /// <summary>
    /// Group and fallback panels carry a null DeclarationKey, so their print request refers to no
    /// single declaration.
    /// </summary>
    [RelayCommand]
    private Task PanelPrintAsync(DesktopUltimateEndPanelItem item) => Request(UltimateEndAction.Print, item.Panel.DeclarationKey);

    [RelayCommand]
    private Task PanelCoffeeAsync(DesktopUltimateEndPanelItem item) => Request(UltimateEndAction.Coffee, item.Panel.DeclarationKey);

    /// <summary>
    /// The commands from here to SendOnlineAsync send no declaration key, unlike the panel commands
    /// above.
    /// </summary>
    [RelayCommand]
    private Task DownloadUpoAsync() => Request(UltimateEndAction.DownloadUpo);

    [RelayCommand]
    private Task PrintAsync() => Request(UltimateEndAction.Print);

    [RelayCommand]
    private Task CoffeeAsync() => Request(UltimateEndAction.Coffee);

    [RelayCommand]
    private Task OpenCentrumAsync() => Request(UltimateEndAction.OpenCentrum);

    /// <summary>
    /// The text to copy, such as the space-free account number or plain amount of a transfer card,
    /// goes in the value slot of the request.
    /// </summary>
    [RelayCommand]
    private Task CopyAsync(string? value) => Request(UltimateEndAction.CopyToClipboard, value: value);

    [RelayCommand]
    private Task SendOnlineAsync() => Request(UltimateEndAction.SendOnline);

    /// <summary>
    /// Works as an accordion: opening a row closes any other, and tapping the open row again sets
    /// the key to null, closing all rows. Example: A open, tap B gives B open; tap B again gives
    /// none.
    /// </summary>
    [RelayCommand]
    private void ToggleDetails(DesktopUltimateEndDeclarationRowViewModel row)
    {
        openRowKey = openRowKey == row.Row.Key ? null : row.Row.Key;

        foreach (var r in Rows)
        {
            r.IsOpen = r.Row.Key == openRowKey;
        }
    }

    /// <summary>
    /// Builds one UltimateEndActionItem and returns the handler's task as is, so callers await the
    /// handler directly.
    /// </summary>
    private Task Request(UltimateEndAction action, string? declarationKey = null, string? value = null)
    {
        return actions.HandleAsync(new UltimateEndActionItem(action, declarationKey, value));
    }

    // MARK: - Panels

    private List<UltimateEndPanelItem> BuildPanels(
        IReadOnlyList<UltimateEndDeclaration> declarations,
        bool isMulti,
        bool isSaveFailed,
        bool isAllAccepted)
    {
        // The checks run in priority order: a save failure wins over everything, then a restored
        // step in send mode, then an empty list, then a single declaration, then the multi case.
        if (isSaveFailed)
        {
            return new List<UltimateEndPanelItem> { SaveFailedPanel() };
        }

        // A restored step in send mode gets one summary panel instead of per-declaration panels.
        if (step!.IsRestored && step.SendMode)
        {
            return new List<UltimateEndPanelItem> { RestoredPanel() };
        }

        // With no declarations the saved panel is shown, offering print as its primary action.
        if (declarations.Count == 0)
        {
            return new List<UltimateEndPanelItem> { SavedPanel() };
        }

        if (!isMulti)
        {
            // A single declaration gets its own panel even when accepted, unlike the multi case.
            return new List<UltimateEndPanelItem> { DeclarationPanel(declarations[0], false) };
        }

        // Accepted declarations are left out because they appear as rows; sorting by Rank puts
        // rejected panels (0) before queued ones (1), and OrderBy is stable, so input order is
        // kept within a rank.
        var panels = declarations
            .Where(d => !d.IsAccepted())
            .Select(d => DeclarationPanel(d, true))
            .OrderBy(p => p.Rank)
            .ToList();
        // When every declaration was accepted the filter above left the list empty, so the one
        // group panel becomes the only panel.
        if (isAllAccepted)
        {
            panels.Add(AcceptedGroupPanel(declarations));
        }

        return panels;
    }

    /// <summary>
    /// Picks the panel kind in a fixed order: accepted first, then queued, and anything else counts
    /// as rejected.
    /// </summary>
    private UltimateEndPanelItem DeclarationPanel(UltimateEndDeclaration declaration, bool isMulti)
    {
        if (declaration.IsAccepted())
        {
            return AcceptedPanel(declaration);
        }

        if (declaration.IsQueued())
        {
            return QueuedPanel(declaration, isMulti);
        }

        return RejectedPanel(declaration, isMulti);
    }

    /// <summary>
    /// A rank-2 neutral panel summarising all declarations; its null DeclarationKey makes its
    /// download and print requests apply to none in particular.
    /// </summary>
    private static UltimateEndPanelItem AcceptedGroupPanel(IReadOnlyList<UltimateEndDeclaration> declarations) => new(
        Key: "accepted",
        Rank: 2,
        Tone: UltimateEndPanelTone.Neutral,
        DeclarationKey: null,
        Eyebrow: string.Format(R.SummaryEyebrow, CountText(declarations)),
        Who: null, Pill: null, Code: null,
        Title: R.SummaryTitleOk,
        Text: string.Format(R.SummaryTextOk, FormList(declarations)),
        Comment: null,
        BoxLabel: null, BoxValue: null, BoxText: null,
        IsBoxPayment: false, IsBoxEmail: false,
        PrimaryAction: UltimateEndAction.DownloadUpo,
        PrimaryText: R.DownloadUpoButton,
        PrintText: R.PrintButton,
        IsPrintVisible: true,
        IsCoffeeVisible: false,
        Hint: null,
        Authorization: null);

    /// <summary>
    /// A payment takes precedence over a refund: payment 100 and refund 50 gives only the payment
    /// text and no refund note.
    /// </summary>
    private static UltimateEndDeclarationRowItem DeclarationRow(UltimateEndDeclaration declaration)
    {
        var isWithPayment = declaration.Payment > 0m;
        var isWithRefund = !isWithPayment && declaration.Refund > 0m;
        // Formatted from the refund even when a payment exists, but only read in the refund
        // branches.
        var amount = TaxAmount.Format(declaration.Refund);
        var detail = isWithPayment
            ? string.Format(R.RowPayment, TaxAmount.Format(declaration.Payment))
            : isWithRefund
                ? string.Format(R.RowRefund, amount)
                : null;
        var note = !isWithRefund
            ? null
            : declaration.RefundAccount != null
                ? string.Format(R.RowRefundAccountNote, amount, declaration.RefundAccount)
                : string.Format(R.RowRefundNote, amount);
        // The transfer is only attempted for payments, and TransferItem can still return null when
        // no payment account is known.
        return new UltimateEndDeclarationRowItem(
            Key: declaration.ResultHeaderName,
            FormName: declaration.FormName,
            Person: string.Format(R.WhoFormat, Role(declaration.IsPartner), declaration.PersonName),
            Amount: detail,
            IsPayment: isWithPayment,
            Transfer: isWithPayment
                ? TransferItem(declaration, string.Format(R.TransferTitleDeadline, TaxPaymentDeadline.Format(declaration.TaxYear)))
                : null,
            RefundNote: note);
    }

    /// <summary>
    /// Rank 2 sorts an accepted panel after rejected and queued ones; the text and box choose
    /// payment, then refund, then a plain accepted message.
    /// </summary>
    private static UltimateEndPanelItem AcceptedPanel(UltimateEndDeclaration declaration)
    {
        var form = declaration.FormName;
        var isWithPayment = declaration.Payment > 0m;
        var isWithRefund = !isWithPayment && declaration.Refund > 0m;
        return new UltimateEndPanelItem(
            Key: declaration.ResultHeaderName,
            Rank: 2,
            Tone: UltimateEndPanelTone.Neutral,
            DeclarationKey: declaration.ResultHeaderName,
            Eyebrow: string.Format(R.EyebrowDone, form),
            Who: null, Pill: null, Code: null,
            Title: isWithPayment ? string.Format(R.PaymentTitle, form) : string.Format(R.AcceptedTitleSingle, form),
            Text: isWithPayment
                ? R.PaymentText
                : isWithRefund
                    ? declaration.RefundAccount != null ? string.Format(R.RefundAccountText, declaration.RefundAccount) : R.RefundText
                    : R.AcceptedText,
            Comment: null,
            BoxLabel: isWithPayment ? R.PaymentBoxLabel : isWithRefund ? R.RefundBoxLabel : null,
            BoxValue: isWithPayment ? TaxAmount.Format(declaration.Payment) : isWithRefund ? TaxAmount.Format(declaration.Refund) : null,
            BoxText: isWithPayment
                ? string.Format(R.PaymentBoxText, TaxPaymentDeadline.Format(declaration.TaxYear))
                : isWithRefund
                    ? R.RefundBoxText
                    : null,
            IsBoxPayment: isWithPayment,
            IsBoxEmail: false,
            PrimaryAction: UltimateEndAction.DownloadUpo, PrimaryText: R.DownloadUpoButton, PrintText: R.PrintDeclarationButton,
            IsPrintVisible: true,
            IsCoffeeVisible: false,
            Hint: null,
            Authorization: null);
    }

    // Transfer card for one declaration's payment: the account as shown and without
    // spaces for copying, the amount formatted in pl-PL and as a plain number.
    private static UltimateEndTransferItem? TransferItem(UltimateEndDeclaration declaration, string title)
    {
        // Returns null unless there is both a positive payment and a payment account, so callers
        // can bind the result directly.
        if (!(declaration.Payment > 0m) || declaration.PaymentAccount is null)
        {
            return null;
        }

        // The account is passed as shown and with spaces removed, and the amount as grouped N2
        // text inside the amount template and as plain "0.00" text, e.g. 1234.5 gives "1234,50".
        return new UltimateEndTransferItem(
            title,
            declaration.PaymentAccount,
            declaration.PaymentAccount.Replace(" ", string.Empty),
            string.Format(R.AmountFormat, declaration.Payment.ToString("N2", polishCulture)),
            declaration.Payment.ToString("0.00", polishCulture));
    }

    /// <summary>
    /// Rank 1 places queued panels between rejected and accepted ones; the form code appears only
    /// in the single-declaration view.
    /// </summary>
    private UltimateEndPanelItem QueuedPanel(UltimateEndDeclaration declaration, bool isMulti)
    {
        var form = declaration.FormName;
        // A PartialSuccess send state selects the queued wording; any other queued state gets the
        // connection wording.
        var isMfOutage = declaration.SendState == SendingToMFState.PartialSuccess;

        var title = string.Format(isMfOutage ? R.QueuedTitle : R.ConnectionTitle, form);
        return new UltimateEndPanelItem(
            Key: declaration.ResultHeaderName,
            Rank: 1,
            Tone: UltimateEndPanelTone.Queued,
            DeclarationKey: declaration.ResultHeaderName,
            Eyebrow: null,
            Who: Who(declaration, isMulti),
            Pill: R.PillQueued,
            Code: isMulti ? null : form,
            Title: title,
            Text: isMfOutage ? R.QueuedText : R.ConnectionText,
            Comment: null,
            BoxLabel: email != null ? R.EmailBoxLabel : null,
            BoxValue: email,
            BoxText: email != null ? R.EmailBoxText : null,
            IsBoxPayment: false,
            IsBoxEmail: true,
            PrimaryAction: UltimateEndAction.Finish, PrimaryText: R.FinishButton,
            PrintText: R.PrintButton,
            IsPrintVisible: false,
            IsCoffeeVisible: false,
            Hint: null,
            Authorization: null);
    }

    /// <summary>
    /// Chooses the wording by priority: failed send, then result 411 (correction), then
    /// authorization data present, otherwise a generic tax-office error with an open-centrum
    /// action.
    /// </summary>
    private static UltimateEndPanelItem RejectedPanel(UltimateEndDeclaration declaration, bool isMulti)
    {
        var form = declaration.FormName;
        // StatusCode returns null for a failed send, so such panels never show a numeric code.
        var code = StatusCode(declaration);
        var isSendFailed = declaration.SendState == SendingToMFState.Failure;

        // Correction and authorization both need a send that did not fail, so a failed send never
        // reaches those branches.
        var isCorrection = !isSendFailed && declaration.ResultState == FeedBackFromMFState.FailureSendingError411;
        var isAuth = !isSendFailed && declaration.Authorization != null;
        // The send comment is only shown for failed sends; its presence also selects the comment
        // variant of the text.
        var custom = isSendFailed ? declaration.SendComment : null;

        var (title, text) = isSendFailed
            ? (string.Format(R.SendFailedTitle, form), custom != null ? R.SendFailedCommentText : R.SendFailedText)
            : isCorrection
                ? (string.Format(R.DuplicateTitle, form), string.Format(R.DuplicateText, form))
                : isAuth
                    ? (string.Format(R.AuthorizationTitle, form),
                       string.Format(R.AuthorizationText, declaration.Authorization!.IsPartner ? R.RolePartnerGenitive : R.RolePayerGenitive))
                    : (string.Format(R.MfErrorTitle, form), R.MfErrorText);

        // A failed send has no primary action or label, so its panel shows no primary button.
        UltimateEndAction? action = isSendFailed ? null
                   : isCorrection ? UltimateEndAction.Correction
                   : isAuth ? UltimateEndAction.Authorization
                   : UltimateEndAction.OpenCentrum;
        var primaryLabel = isSendFailed ? null
                         : isCorrection ? string.Format(R.CorrectionButton, form)
                         : isAuth ? R.FixDataButton
                         : R.OpenCentrumButton;

        // In the multi view the status code goes into the pill; in the single view it goes into
        // the code line next to the form name.
        return new UltimateEndPanelItem(
            Key: declaration.ResultHeaderName,
            Rank: 0,
            Tone: UltimateEndPanelTone.Bad,
            DeclarationKey: declaration.ResultHeaderName,
            Eyebrow: null,
            Who: Who(declaration, isMulti),
            Pill: isMulti && code != null ? string.Format(R.PillActionStatus, code) : R.PillAction,
            Code: isMulti ? null : code != null ? string.Format(R.CodeStatus, form, code) : form,
            Title: title,
            Text: text,
            Comment: custom,
            BoxLabel: null, BoxValue: null, BoxText: null,
            IsBoxPayment: false,
            IsBoxEmail: false,
            PrimaryAction: action, PrimaryText: primaryLabel,
            PrintText: R.PrintButton,
            IsPrintVisible: false,
            IsCoffeeVisible: false,
            Hint: isCorrection ? R.CorrectionHint : isAuth ? R.FixDataHint : null,
            Authorization: isAuth ? AuthorizationItem(declaration.Authorization!, isMulti) : null);
    }

    // MARK: - Fallback panels

    private static UltimateEndPanelItem SaveFailedPanel() => new(
        Key: "save",
        Rank: 0,
        Tone: UltimateEndPanelTone.Bad,
        DeclarationKey: null, Eyebrow: null, Who: null,
        Pill: R.PillAction, Code: null,
        Title: R.SaveFailedTitle,
        Text: R.SaveFailedText,
        Comment: null,
        BoxLabel: null, BoxValue: null, BoxText: null,
        IsBoxPayment: false, IsBoxEmail: false,
        PrimaryAction: null, PrimaryText: null, PrintText: R.PrintButton,
        IsPrintVisible: false,
        IsCoffeeVisible: false,
            Hint: null, Authorization: null);

    private static UltimateEndPanelItem SavedPanel() => new(
        Key: "save",
        Rank: 0,
        Tone: UltimateEndPanelTone.Neutral,
        DeclarationKey: null, Eyebrow: null, Who: null, Pill: null, Code: null,
        Title: R.SavedTitle,
        Text: R.SavedText,
        Comment: null,
        BoxLabel: null, BoxValue: null, BoxText: null,
        IsBoxPayment: false, IsBoxEmail: false,
        PrimaryAction: UltimateEndAction.Print,
        PrimaryText: R.PrintButton,
        PrintText: R.PrintButton, IsPrintVisible: false,
        IsCoffeeVisible: false,
            Hint: string.Format(R.SavedHint, TaxPaymentDeadline.Format(YearConsts.CurrentTaxYear)),
        Authorization: null);

    /// <summary>
    /// A reported send gives neutral tone and "sent" wording; otherwise the outcome is unknown and
    /// the panel uses queued tone.
    /// </summary>
    private UltimateEndPanelItem RestoredPanel()
    {
        var isSent = step!.IsSendReported;
        return new UltimateEndPanelItem(
            Key: "restored",
            Rank: 0,
            Tone: isSent ? UltimateEndPanelTone.Neutral : UltimateEndPanelTone.Queued,
            DeclarationKey: null, Eyebrow: null, Who: null, Pill: null, Code: null,
            Title: isSent ? R.RestoredSentTitle : R.RestoredUnknownTitle,
            Text: isSent ? R.RestoredSentText : R.RestoredUnknownText,
            Comment: null,
            BoxLabel: null, BoxValue: null, BoxText: null,
            IsBoxPayment: false, IsBoxEmail: false,
            PrimaryAction: UltimateEndAction.OpenCentrum,
            PrimaryText: R.OpenCentrumButton,
            PrintText: R.PrintButton, IsPrintVisible: false,
            IsCoffeeVisible: false,
            Hint: null, Authorization: null);
    }

    // MARK: - Presentation mapping

    private static UltimateEndAuthorizationItem AuthorizationItem(UltimateEndAuthorization authorization, bool isMulti)
    {
        // Income is optional; its presence both fills the income field and selects the income
        // variant of the first next step.
        var income = authorization.Income != null
            ? string.Format(R.AmountFormat, authorization.Income.Value.ToString("N2", polishCulture))
            : null;
        // The next-step list is only built for the single view; in the multi view it stays empty.
        var options = isMulti
            ? Array.Empty<string>()
            : new[]
            {
                income != null ? R.NextStepFixIncome : R.NextStepFix,
                R.NextStepResend,
                R.NextStepUpo,
            };
        // In the multi view the title names whose data needs fixing, payer or partner; the single
        // view uses a generic title with a subtitle.
        var fixLabel = isMulti
            ? string.Format(R.AuthorizationDataTitleFor, string.Format(R.PersonFormat, Role(authorization.IsPartner), authorization.PersonName))
            : R.AuthorizationDataTitle;
        var fixSubtitle = isMulti ? null : R.AuthorizationDataSubtitle;

        // Missing identifier or birth date is shown as a dash instead of an empty field.
        return new UltimateEndAuthorizationItem(
            Title: fixLabel,
            Subtitle: fixSubtitle,
            Identifier: authorization.Identifier ?? "–",
            Name: authorization.PersonName,
            BirthDate: authorization.BirthDate?.ToString("dd.MM.yyyy", polishCulture) ?? "–",
            Income: income,
            NextSteps: options);
    }

    /// <summary>
    /// Builds three steps, save, send and verify; the save step is always done here because a
    /// failed save uses SaveFailedTimeline instead.
    /// </summary>
    private static UltimateEndTimelineItem DeclarationTimeline(UltimateEndDeclaration declaration, bool isMulti)
    {
        var code = StatusCode(declaration);
        var isSendFailed = declaration.SendState == SendingToMFState.Failure;
        var isRejected = declaration.IsRejected();
        // A rejection takes precedence over the queued state, so a rejected declaration is never
        // shown as queued.
        var isQueued = !isRejected && declaration.SendState == SendingToMFState.PartialSuccess;

        var send = isSendFailed
            ? Row("2", R.TimelineSendLabel, R.TimelineSendFailedTitle, R.TimelineSendFailedText, UltimateEndTileState.Error)
            : isQueued
                ? Row("2", R.TimelineSendLabel, R.TimelineSendQueuedTitle, R.TimelineSendQueuedText, UltimateEndTileState.Queued)
                : Row("2", R.TimelineSendLabel, R.TimelineSendDoneTitle, R.TimelineSendDoneText, UltimateEndTileState.Done);
        // A failed send skips verification. Otherwise a rejection marks verification failed with
        // the reason text, and anything else is shown as still waiting.
        var verify = isSendFailed
            ? Row("3", R.TimelineVerifyLabel, R.TimelineSkippedTitle, R.TimelineSkippedText, UltimateEndTileState.Skipped)
            : isRejected
                ? new UltimateEndTimelineRowItem("3", R.TimelineVerifyLabel,
                    code != null ? string.Format(R.TimelineVerifyRejectedTitle, code) : R.TimelineVerifyRejectedNoCodeTitle,
                    declaration.ResultState switch
                    {
                        FeedBackFromMFState.FailureSendingError411 => R.TimelineVerifyDuplicateText,
                        FeedBackFromMFState.FailureSendingError412 or FeedBackFromMFState.FailureSendingError414 or FeedBackFromMFState.FailureSendingError426
                            => R.TimelineVerifyAuthorizationText,
                        _ => R.TimelineVerifyErrorText,
                    },
                    UltimateEndTileState.Error)
                : Row("3", R.TimelineVerifyLabel, R.TimelineVerifyWaitingTitle, R.TimelineVerifyWaitingText, UltimateEndTileState.Pending);

        // The badge follows the same order as the steps: not sent, then rejected with or without a
        // code, then queued, otherwise still verifying.
        var badge = isSendFailed ? R.TimelineBadgeNotSent
                  : isRejected ? (code != null ? string.Format(R.TimelineBadgeRejected, code) : R.TimelineBadgeRejectedNoCode)
                  : isQueued ? R.TimelineBadgeQueued
                  : R.TimelineBadgeVerifying;

        // The "-timeline" suffix keeps timeline keys distinct from panel and row keys that use the
        // same ResultHeaderName; only rejections get the bad tone.
        return new UltimateEndTimelineItem(
            declaration.ResultHeaderName + "-timeline",
            isMulti ? string.Format(R.TimelineTitleFor, Person(declaration.FormName, declaration.IsPartner)) : R.TimelineTitle,
            badge,
            isRejected ? UltimateEndPanelTone.Bad : UltimateEndPanelTone.Queued,
            new[]
            {
                Row("1", R.TimelineSaveLabel, R.TimelineSaveDoneTitle, R.TimelineSaveDoneText, UltimateEndTileState.Done),
                send,
                verify,
            });
    }

    /// <summary>
    /// Used alone when saving failed: save marked as error, and both later steps skipped.
    /// </summary>
    private static UltimateEndTimelineItem SaveFailedTimeline() =>
        new("save-timeline",
            R.TimelineTitle,
            R.TimelineBadgeNotSent,
            UltimateEndPanelTone.Bad,
            new[]
            {
                Row("1", R.TimelineSaveLabel, R.TimelineSaveFailedTitle, R.TimelineSaveFailedText, UltimateEndTileState.Error),
                Row("2", R.TimelineSendLabel, R.TimelineSkippedTitle, R.TimelineSkippedText, UltimateEndTileState.Skipped),
                Row("3", R.TimelineVerifyLabel, R.TimelineSkippedTitle, R.TimelineSkippedText, UltimateEndTileState.Skipped),
            });

    /// <summary>
    /// Positional shorthand for a timeline row, keeping the three-row arrays above short.
    /// </summary>
    private static UltimateEndTimelineRowItem Row(string number, string label, string title, string text, UltimateEndTileState state) =>
        new(number, label, title, text, state);

    // MARK: - Helpers

    private static string? StatusCode(UltimateEndDeclaration declaration)
    {
        // A failed send never reached verification, so it has no status code even if a result
        // state is set.
        if (declaration.SendState == SendingToMFState.Failure)
        {
            return null;
        }

        // Only the listed result states produce a code; any other state gives null, which selects
        // the no-code wording.
        return declaration.ResultState switch
        {
            FeedBackFromMFState.FailureSendingError401 => "401",
            FeedBackFromMFState.FailureSendingError411 => "411",
            FeedBackFromMFState.FailureSendingError412 => "412",
            FeedBackFromMFState.FailureSendingError414 => "414",
            FeedBackFromMFState.FailureSendingError426 => "426",
            _ => null,
        };
    }

    /// <summary>
    /// The person line is only needed when several declarations are listed; a single panel shows no
    /// owner.
    /// </summary>
    private static string? Who(UltimateEndDeclaration declaration, bool isMulti) =>
        isMulti ? string.Format(R.WhoFormat, Role(declaration.IsPartner), declaration.PersonName) : null;

    private static string Role(bool isPartner) => isPartner ? R.RolePartner : R.RolePayer;

    /// <summary>
    /// Combines a form name with the payer or partner role for multi-view timeline titles.
    /// </summary>
    private static string Person(string form, bool isPartner) => string.Format(R.PersonFormat, form, Role(isPartner));

    private static string CountText(IReadOnlyList<UltimateEndDeclaration> declarations)
    {
        // Counts below 5, including 0 and 1, use the "few" template, and 5 or more use "many";
        // e.g. 3 gives "few" and 7 gives "many". Any partner declaration wraps the result in the
        // partner wording.
        var count = string.Format(declarations.Count < 5 ? R.DeclarationCountFew : R.DeclarationCountMany, declarations.Count);
        return declarations.Any(d => d.IsPartner) ? string.Format(R.WithPartnerFormat, count) : count;
    }

    private static string FormList(IReadOnlyList<UltimateEndDeclaration> declarations)
    {
        // Duplicate form names are listed once. 0 forms give an empty string and 1 gives that
        // name; three forms A, B, C give "A, B" then the And word and "C".
        var forms = declarations.Select(d => d.FormName).Distinct().ToList();
        return forms.Count switch
        {
            < 2 => string.Concat(forms),
            _ => $"{string.Join(", ", forms.Take(forms.Count - 1))} {R.And} {forms[^1]}",
        };
    }
}
