/*
 * Each test builds an UltimateEndStep by hand, feeds it to a desktop summary or progress view
 * model through Update, and checks what that model exposes: panel tone, primary action and payment
 * box, timeline rows, the action a button asks for, and progress labels. The Step helper builds a
 * sent-mode step with one PIT-37 declaration; only its send state, ministry state and payment vary
 * between cases. RecordingActions stands in for the action handler so a pressed button can be
 * checked afterwards. Only the progress-view test builds controls, and it does so on the UI thread
 * through app.OnUi.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Maui.Abstraction;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.Desktop.WizardSteps;
using Microsoft.Maui.Controls;
using SharedInterface.Enums;
using SharedInterface.Models;
using SharedInterface.Resources.Translations.Wizard;

namespace Tests.Maui;

// The desktop completion screen: the panels its summary builds from the sent declarations, the
// action its primary button asks for, and the progress shown while the return is saved and sent.
[Collection("Maui app")] // the panels load MAUI image sources
public class UltimateEndSummaryTests(DesktopApp app) : IClassFixture<DesktopApp>
{
    /// <summary>
    /// Keeps every item the summary hands over, in order of the calls.
    /// </summary>
    private sealed class RecordingActions : IUltimateEndActionHandler
    {
        public List<UltimateEndActionItem> Items { get; } = [];

        public Task HandleAsync(UltimateEndActionItem item)
        {
            Items.Add(item);
            // Completes at once, so an awaited command returns as soon as the item is recorded.
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// The save has already succeeded, and refund is fixed at 0, so the payment alone sets the
    /// payment account. For example, 120 gives the account number and 0 gives null.
    /// </summary>
    private static UltimateEndStep Step(SendingToMFState sendState, FeedBackFromMFState resultState, decimal payment) =>
        new("end", "end", "Koniec", SendMode: true, Tiles: [], SaveState: SendingSaveState.Success,
            Declarations:
            [
                new UltimateEndDeclaration("PIT-37", "PIT-37", IsPartner: false, "Jan Kowalski", 2025, sendState, resultState,
                    payment, Refund: 0m, RefundAccount: null, PaymentAccount: payment > 0 ? "11 1020 0000 0000 0000 0000 0000" : null,
                    Authorization: null, SendComment: null),
            ],
            IsRestored: false, IsSendReported: false);

    /// <summary>
    /// Payment comes in as int because attribute arguments cannot be decimal constants; it converts
    /// implicitly when passed to Step.
    /// </summary>
    [Theory]
    // Accepted with tax to pay: the UPO download, and the box shows the payment.
    [InlineData(SendingToMFState.Success, FeedBackFromMFState.Success, 120, UltimateEndPanelTone.Neutral, UltimateEndAction.DownloadUpo, true)]
    // Rejected as a duplicate: a correction is offered.
    [InlineData(SendingToMFState.Success, FeedBackFromMFState.FailureSendingError411, 0, UltimateEndPanelTone.Bad, UltimateEndAction.Correction, false)]
    // Not sent at all: nothing to do from the panel, so it has no primary button.
    [InlineData(SendingToMFState.Failure, FeedBackFromMFState.NotYetSended, 0, UltimateEndPanelTone.Bad, null, false)]
    public void OneDeclarationGetsThePanelOfItsOutcome(SendingToMFState sendState, FeedBackFromMFState resultState, int payment,
        UltimateEndPanelTone tone, UltimateEndAction? action, bool isBoxPayment)
    {
        // Each test builds its own view model with a fresh recorder, so no panels or recorded
        // items carry over between tests.
        var summary = new DesktopUltimateEndSummaryViewModel(new RecordingActions());

        summary.Update(Step(sendState, resultState, payment), userEmail: null);

        // Fails unless the single declaration yields exactly one panel, and returns that panel for
        // the checks below.
        var panel = Assert.Single(summary.Panels);
        Assert.Equal(tone, panel.Panel.Tone);
        Assert.Equal(action, panel.Panel.PrimaryAction);
        // The button's visibility follows the action, so the third case checks a hidden button as
        // well as a null action.
        Assert.Equal(action is not null, panel.IsPrimaryVisible);
        Assert.Equal(isBoxPayment, panel.Panel.IsBoxPayment);
    }

    [Fact]
    public void ARejectedVerificationIsTheTimelinesErrorRow()
    {
        var summary = new DesktopUltimateEndSummaryViewModel(new RecordingActions());

        // Sent successfully but refused afterwards, so the failure shows on the verify row and not
        // on the send row.
        summary.Update(Step(SendingToMFState.Success, FeedBackFromMFState.FailureSendingError412, 0), userEmail: null);

        // The timeline's icon and red title are drawn for the Error state.
        var verify = Assert.Single(summary.Timelines).Rows[2];
        // The title is formatted with the status code as text, here "412".
        Assert.Equal(string.Format(UltimateEndViewResources.TimelineVerifyRejectedTitle, "412"), verify.Title);
        Assert.Equal(UltimateEndTileState.Error, verify.State);
    }

    [Fact]
    public async Task PrimaryButtonAsksForItsActionOnItsDeclaration()
    {
        var actions = new RecordingActions();
        var summary = new DesktopUltimateEndSummaryViewModel(actions);
        summary.Update(Step(SendingToMFState.Success, FeedBackFromMFState.Success, 120), userEmail: null);

        // The command's parameter is the panel itself, so the recorded item names that panel's
        // declaration.
        await summary.PanelPrimaryCommand.ExecuteAsync(summary.Panels[0]);

        var item = Assert.Single(actions.Items);
        Assert.Equal(UltimateEndAction.DownloadUpo, item.Action);
        Assert.Equal("PIT-37", item.DeclarationKey);
    }

    [Fact]
    public void ASavedReturnIsRemindedOfItsDeadline()
    {
        var summary = new DesktopUltimateEndSummaryViewModel(new RecordingActions());

        // Not in send mode and with no declarations, the summary still shows one panel for the
        // saved return.
        summary.Update(new("end", "end", "Koniec", SendMode: false, Tiles: [], SaveState: SendingSaveState.Success,
            Declarations: [], IsRestored: false, IsSendReported: false), userEmail: null);

        // The 2025 return is due by the end of April 2026.
        var panel = Assert.Single(summary.Panels).Panel;
        Assert.Equal(UltimateEndAction.Print, panel.PrimaryAction);
        Assert.Equal(string.Format(UltimateEndViewResources.SavedHint, "30 kwietnia 2026"), panel.Hint);
    }

    [Fact]
    public void ProgressShowsTheSaveDoneWhileTheDeclarationIsSent()
    {
        var progress = new DesktopUltimateEndProgressViewModel();
        // Save succeeded and the declaration is still being sent, so the progress stands on step 2
        // of 3.
        progress.Update(Step(SendingToMFState.InProgress, FeedBackFromMFState.NotYetSended, 0), isLongVerification: false);

        // MAUI controls are created on the UI thread; the labels are read right after the binding
        // context is set.
        var texts = app.OnUi(() => new DesktopUltimateEndProgressView { BindingContext = progress }
            .GetVisualTreeDescendants().OfType<Label>().Select(l => l.Text).ToList());

        Assert.Contains(string.Format(UltimateEndViewResources.StepLabel, 2, 3), texts);
        Assert.Contains(UltimateEndViewResources.SaveDoneTitleSingle, texts);
        Assert.Contains(string.Format(UltimateEndViewResources.SendActiveTitle, "PIT-37"), texts);
    }

    [Fact]
    public void ProgressOfASavedReturnWithoutDeclarationsIsItsOnlyStep()
    {
        var progress = new DesktopUltimateEndProgressViewModel();

        // Without declarations there is no sending step, so saving is the only one.
        progress.Update(new("end", "end", "Koniec", SendMode: false, Tiles: [], SaveState: SendingSaveState.Success,
            Declarations: [], IsRestored: false, IsSendReported: false), isLongVerification: false);

        // One step of one: the bar fills to its middle.
        Assert.Equal(string.Format(UltimateEndViewResources.StepLabel, 1, 1), progress.BarLabel);
        Assert.Equal(0.5, progress.BarBounds.Width);
    }
}
