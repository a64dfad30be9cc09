/*
 * Runs a wizard step that lists income entries already entered, offers import and manual-entry
 * buttons, and shows the step's questions as sections, with an optional yes/no question that can
 * block moving on. InitializeAsync stores the step and restores the saved answer for that
 * question. When the restored state asks for it, it resets other income values and fetches the
 * step again before Load runs. Load unregisters every field, rebuilds each bound collection and
 * flag, and registers the new fields, so every initialization or Refresh replaces the previous
 * field set. Answers to the gating question go through OnPitsValueChangedAsync and
 * SetPitsAnswerAsync. Errors and value updates from the flow come back through SetErrors,
 * ResetFieldError and ApplyUpdates.
 */
using System.Collections.ObjectModel;
using ApplicationLogic.Abstraction;
using Maui.Abstraction;
using Maui.Models;
using Maui.Platforms.Windows.Models;
using Maui.ViewModels.Steps;
using Maui.ViewModels.Wizard;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsStepsUpdates;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SharedInterface.Resources.Translations;
using System.Windows.Input;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// ViewModel for the desktop options step. Maps the step's questions through the
/// question-mapper strategies into sections and exposes the income entries list
/// and the import/manual buttons.
/// </summary>
public sealed partial class DesktopOptionsStepViewModel : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel, IStepWithFields, IOverlayStep, IHasPendingOperations, IStepWithErrorReveal
{
    /// <summary>
    /// Shared by the entries sum and by each entry's amount, so both use the same "N2" format
    /// whatever the device culture is.
    /// </summary>
    private static readonly System.Globalization.CultureInfo polishCulture = System.Globalization.CultureInfo.GetCultureInfo("pl-PL");

    private readonly IEnumerable<IFormQuestionMapperStrategy> questionMappers;
    private readonly IWizardFieldHandlerService fieldHandlerService;
    private readonly IWizardFieldViewModelFactory fieldFactory;
    private readonly IAsyncWizardFlowServiceDecorator wizardFlowService;
    private readonly IWizardNavigationController navigation;
    private readonly IPitsQuestionStateService pitsQuestionState;
    private readonly IDialogService dialogService;
    private readonly IMetricsService metricsService;
    private readonly IPendingOperationsService pendingOperationsService;

    /// <summary>
    /// Null until InitializeAsync or Refresh supplies a step; every method that reads it returns
    /// early or skips work while it is null.
    /// </summary>
    private WizardInputFormStep? wizardStep;
    private bool isSubWizard;
    private string? errorFieldKey;
    /// <summary>
    /// Null means unanswered, true means yes and false means no. Only false unhides the form
    /// questions and lets NextAsync move on.
    /// </summary>
    private bool? pitsAnswer;
    /// <summary>
    /// Kept so SetPitsAnswerAsync can put both options back to neutral; BuildPitsSections sets it
    /// to null when the step has no such question.
    /// </summary>
    private QuestionRadioGroupViewModel? pitsRadioGroup;

    [ObservableProperty]
    public partial string Title { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string ListSectionTitle { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string ButtonSectionTitle { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string EntriesCountText { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string EntriesSumText { get; set; } = string.Empty;

    [ObservableProperty]
    public partial ObservableCollection<OptionsEntryItem> Entries { get; set; } = [];

    [ObservableProperty]
    public partial ObservableCollection<OptionButtonItem> ImportButtons { get; set; } = [];

    [ObservableProperty]
    public partial ObservableCollection<OptionButtonItem> ManualButtons { get; set; } = [];

    [ObservableProperty]
    public partial ObservableCollection<DesktopOptionsSectionViewModel> Sections { get; set; } = [];

    [ObservableProperty]
    public partial ObservableCollection<DesktopOptionsSectionViewModel> PitsSections { get; set; } = [];

    [ObservableProperty]
    public partial bool HasPitsQuestion { get; set; }

    [ObservableProperty]
    public partial bool AreFormQuestionsVisible { get; set; } = true;

    [ObservableProperty]
    public partial bool HasEntries { get; set; }

    [ObservableProperty]
    public partial bool HasButtons { get; set; }

    [ObservableProperty]
    public partial bool HasImportButtons { get; set; }

    [ObservableProperty]
    public partial bool HasManualButtons { get; set; }

    [ObservableProperty]
    public partial bool IsDividerVisible { get; set; }

    [ObservableProperty]
    public partial bool IsEditOverlayVisible { get; set; }

    /// <summary>
    /// Raised by RevealFirstErrorAsync with the first section that carries an error.
    /// </summary>
    public event EventHandler<DesktopOptionsSectionViewModel>? ErrorRevealRequested;

    [ObservableProperty]
    public partial ICommand? OnEditOverlayTappedCommand { get; set; }

    /// <summary>
    /// Each command is created on first access and cached in its backing field, so the view always
    /// gets the same instance.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);
    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(() => navigation.BackAsync());

    private ICommand? nextCommand;
    private ICommand? backCommand;

    public DesktopOptionsStepViewModel(
        IEnumerable<IFormQuestionMapperStrategy> questionMappers,
        IWizardFieldHandlerService fieldHandlerService,
        IWizardFieldViewModelFactory fieldFactory,
        IAsyncWizardFlowServiceDecorator wizardFlowService,
        IWizardNavigationController navigation,
        IPitsQuestionStateService pitsQuestionState,
        IDialogService dialogService,
        IMetricsService metricsService,
        IPendingOperationsService pendingOperationsService)
    {
        this.questionMappers = questionMappers;
        this.fieldHandlerService = fieldHandlerService;
        this.fieldFactory = fieldFactory;
        this.wizardFlowService = wizardFlowService;
        this.navigation = navigation;
        this.pitsQuestionState = pitsQuestionState;
        this.dialogService = dialogService;
        this.metricsService = metricsService;
        this.pendingOperationsService = pendingOperationsService;
    }

    public async Task InitializeAsync(
        IWizardUiStep step,
        bool isSubWizard,
        string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(step.UniqueId);
        // The cast throws if the step is not a WizardInputFormStep.
        wizardStep = (WizardInputFormStep)step;
        this.isSubWizard = isSubWizard;
        this.errorFieldKey = errorFieldKey;
        Title = step.Title;

        // Restore takes the draft id and the step input. If it reports a reset, the reset values
        // are sent and the step is fetched again, so Load builds from the values after the reset.
        var pitsQuestionState = this.pitsQuestionState.Restore(wizardFlowService.GetCurrentDraftId(), wizardStep.Input);
        if (pitsQuestionState.NeedsOtherIncomeReset)
        {
            await ResetOtherIncomeAsync();

            var refreshedStep = await wizardFlowService.GetCurrentStepAsync();
            wizardStep = (WizardInputFormStep)refreshedStep;
        }

        Load();
    }

    /// <summary>
    /// Unlike InitializeAsync, this records no metric and performs no reset; it only rebuilds from
    /// the given step.
    /// </summary>
    public void Refresh(IWizardUiStep step)
    {
        wizardStep = (WizardInputFormStep)step;
        Load();
    }

    private void Load()
    {
        // Runs before the null check, so a missing step leaves no fields registered.
        fieldHandlerService.UnregisterAll();

        if (wizardStep is null)
            return;

        var input = wizardStep.Input;
        var isTaxpayer = input.TaxPayerType == ApplicationLogic.Enums.TaxPayerType.Taxpayer;

        // New collections are assigned each time rather than changed in place, so bindings see one
        // property change per list.
        Entries = [.. input.Entries.Select(CreateEntryItem)];
        ImportButtons = [.. input.ImportButtons];
        ManualButtons = [.. input.ManualButtons];

        HasEntries = input.Entries.Count > 0;
        HasImportButtons = input.ImportButtons.Count > 0;
        HasManualButtons = input.ManualButtons.Count > 0;
        HasButtons = HasImportButtons || HasManualButtons;
        // The divider separates the two button groups and is shown only when both have items.
        IsDividerVisible = HasImportButtons && HasManualButtons;

        EntriesSumText = input.EntriesSum.ToString("N2", polishCulture) + " zł";
        // The count picks the plural form: 1 gives the "one" text, 3 gives "few", and 5 gives
        // "many".
        EntriesCountText = string.Format(GetCountFormat(input.Entries.Count), input.Entries.Count);

        ListSectionTitle = isTaxpayer ? OptionsStepResources.taxpayerObtainedIncomes : OptionsStepResources.spouseObtainedIncomes;
        ButtonSectionTitle = GetButtonSectionTitle(isTaxpayer, HasEntries);

        Sections = [.. BuildSections(wizardStep)];

        // Restored again here so Refresh also picks up the stored answer. It must be set before
        // BuildPitsSections, because WithPitsValue reads it.
        pitsAnswer = pitsQuestionState.Restore(wizardFlowService.GetCurrentDraftId(), input).Answer;
        PitsSections = new ObservableCollection<DesktopOptionsSectionViewModel>(BuildPitsSections(input));
        HasPitsQuestion = PitsSections.Count > 0;
        RecalculateFormQuestionsVisibility();

        // AllFields covers only Sections, so the gating radio group is never registered with the
        // handler service.
        fieldHandlerService.RegisterFields([.. AllFields], isSubWizard);
    }

    private List<DesktopOptionsSectionViewModel> BuildPitsSections(FormInput input)
    {
        // Cleared first so a step without the question does not keep the previous group.
        pitsRadioGroup = null;

        if (input.PitsQuestion is not { } question)
            return [];

        // Builds a yes/no group from the question's two fields, with values set from the stored
        // answer; help is turned off for it.
        pitsRadioGroup = fieldFactory.CreateRadioGroup(
            question.Key,
            [WithPitsValue(question.YesField, answer: true), WithPitsValue(question.NoField, answer: false)],
            anyFieldHasHelp: false);
        // Each Load builds a new group and subscribes this handler to it.
        pitsRadioGroup.ValueChanged += OnPitsValueChangedAsync;

        return
        [
            new DesktopOptionsSectionViewModel(
                question.Key, question.Title, question.Label, question.Description, isVisible: true, [pitsRadioGroup])
        ];
    }

    /// <summary>
    /// For example, a stored answer of true gives Yes "true" and No "false". A null answer gives
    /// "false" to both, so neither option is selected.
    /// </summary>
    private WizardField WithPitsValue(WizardField field, bool answer)
        => field with { Value = pitsAnswer == answer ? "true" : "false" };

    private void RecalculateFormQuestionsVisibility()
    {
        // Form questions show when the step has no gating question, when it is answered no, or
        // while the edit overlay is visible.
        AreFormQuestionsVisible = wizardStep?.Input.PitsQuestion is null || pitsAnswer == false || IsEditOverlayVisible;
    }

    private async Task OnPitsValueChangedAsync(QuestionRadioGroupViewModel group, string value)
    {
        if (wizardStep?.Input.PitsQuestion is not { } question)
            return;

        // Any value other than the Yes field's key counts as no.
        var answer = value == question.YesField.Key;
        await SetPitsAnswerAsync(answer);

        if (!answer)
            return;

        // After a yes, an alert names the button section, and the answer is then cleared. The
        // question becomes unanswered again and NextAsync stays blocked.
        await dialogService.ShowAlertAsync(
            string.Format(OptionsStepResources.addMorePitsInfo, ButtonSectionTitle),
            CommonResources.OK,
            ApplicationLogic.Enums.IconType.CheckCircleGreen);

        await SetPitsAnswerAsync(null);
    }

    private async Task SetPitsAnswerAsync(bool? answer)
    {
        if (wizardStep is null)
            return;

        var input = wizardStep.Input;
        pitsAnswer = answer;

        // SetAnswer stores the answer for this draft and returns whether other income values must
        // be reset.
        var resetOtherIncome = pitsQuestionState.SetAnswer(wizardFlowService.GetCurrentDraftId(), input, answer);

        // Passing an empty map clears every section and field error, including the required
        // message NextAsync may have set.
        SetErrors(new Dictionary<string, string>());
        RecalculateFormQuestionsVisibility();

        if (answer is null)
        {
            // Restore the question's own visual state: both options show neutral because
            // the flow now sees the answer as unknown.
            if (input.PitsQuestion is { } question)
            {
                // Applies "false" to both option keys so the group shows no selection.
                pitsRadioGroup?.ApplyUpdate(new WizardUpdate(
                    question.YesField.Key, "false", [], null, true, null, null, null, null));
                pitsRadioGroup?.ApplyUpdate(new WizardUpdate(
                    question.NoField.Key, "false", [], null, true, null, null, null, null));
            }
        }

        if (resetOtherIncome)
        {
            // Sends the reset values first, then reloads the fields so they show the values after
            // the reset.
            await ResetOtherIncomeAsync();
            await navigation.RefreshFieldsAsync();
        }
    }

    private async Task ResetOtherIncomeAsync()
    {
        if (wizardStep?.Input.PitsQuestion is not { } question)
            return;

        // The reset inputs are sent one at a time, in order, each awaited before the next.
        foreach (var resetInput in question.ResetInputs)
            await wizardFlowService.SetValueAsync(resetInput);
    }

    /// <summary>
    /// Moving on is blocked until the PiT question is answered "no"; otherwise the
    /// required message is shown and the first error is revealed.
    /// </summary>
    private async Task NextAsync()
    {
        // An answer of null or yes blocks, unless the edit overlay is visible, which skips the
        // check.
        if (!IsEditOverlayVisible && wizardStep?.Input.PitsQuestion is { } question && pitsAnswer != false)
        {
            // The error is keyed by the question key, so SetErrors attaches it to the gating
            // section.
            SetErrors(new Dictionary<string, string> { [question.Key] = question.RequiredMessage });
            await dialogService.ShowAlertAsync(question.RequiredMessage, CommonResources.OK, ApplicationLogic.Enums.IconType.CheckCircleGreen);
            await RevealFirstErrorAsync();
            return;
        }

        await navigation.NextAsync();
    }

    public Task RevealFirstErrorAsync()
    {
        // Gating sections are searched first, so their error is revealed before any form section's
        // error.
        var firstErrorSection = PitsSections.Concat(Sections)
            .FirstOrDefault(s => s.ErrorMessage is not null || s.Fields.Any(f => f.HasError));

        if (firstErrorSection is not null)
            ErrorRevealRequested?.Invoke(this, firstErrorSection);

        return Task.CompletedTask;
    }

    private IEnumerable<DesktopOptionsSectionViewModel> BuildSections(WizardInputFormStep step)
    {
        // The help column only appears when at least one visible field has help text.
        var isHelpAnyVisible = step.Questions
            .SelectMany(q => q.Fields)
            .Any(f => f.Visible && f.DataType != ApplicationLogic.Enums.FieldType.Button && !string.IsNullOrWhiteSpace(f.Help));

        var mapContext = new WizardFieldMapContext(isSubWizard, isHelpAnyVisible, errorFieldKey);
        var sections = new List<DesktopOptionsSectionViewModel>();

        foreach (var question in step.Questions)
        {
            // Editable button fields are left out; they are shown as import or manual buttons
            // instead. Non-editable buttons stay in the payload.
            var payloadFields = question.Fields.Where(f => !IsButtonField(f)).ToList();

            // The first mapper whose CanHandle accepts the question wins, so the order of the
            // injected mappers matters. A question with no remaining fields or no mapper gets no
            // section.
            var strategy = questionMappers.FirstOrDefault(m => m.CanHandle(question));
            if (payloadFields.Count == 0 || strategy is null)
                continue;

            // The copy gives the mapper only the non-button fields. Scope and visibility still
            // come from the original question.
            var payloadQuestion = question with { Fields = payloadFields };
            var fields = strategy.Map(payloadQuestion, step.StepId, mapContext).ToList();

            foreach (var questionScopedField in fields.OfType<IQuestionScopedWizardField>())
                questionScopedField.SetQuestionScope(question.Key, question.Visible);

            sections.Add(new DesktopOptionsSectionViewModel(question, fields));
        }

        return sections;
    }

    private static bool IsButtonField(WizardField field) => field.Editable && field.DataType == ApplicationLogic.Enums.FieldType.Button;

    /// <summary>
    /// The amount is formatted like the sum ("1 234,50 zł"); an entry without one shows no amount.
    /// All validation messages of the entry are listed, whatever field they belong to.
    /// </summary>
    private static OptionsEntryItem CreateEntryItem(InputFormEntry entry)
    {
        // Messages from all keys are flattened into one list; a missing dictionary gives an empty
        // list.
        var messages = entry.ValidationMessages?.Values.SelectMany(m => m).ToList() ?? [];
        return new OptionsEntryItem(
            entry.Id,
            entry.IncomeType ?? string.Empty,
            entry.Employer ?? string.Empty,
            entry.Amount is { } amount ? amount.ToString("N2", polishCulture) + " zł" : string.Empty,
            entry.Amount.HasValue,
            messages,
            messages.Count > 0);
    }

    /// <summary>
    /// Chooses one of four titles: taxpayer or spouse, and "add" or "add next" depending on whether
    /// entries already exist.
    /// </summary>
    private static string GetButtonSectionTitle(bool isTaxpayer, bool hasEntries)
    {
        if (hasEntries)
        {
            return isTaxpayer
                ? OptionsStepResources.addNextTaxpayerIncomes
                : OptionsStepResources.addNextSpouseIncomes;
        }

        return isTaxpayer
            ? OptionsStepResources.addTaxpayerIncomes
            : OptionsStepResources.addSpouseIncomes;
    }

    /// <summary>
    /// Worked cases: 22 has mod10 2 and mod100 22, so "few". 12 has mod10 2 but mod100 12, so
    /// "many". 0 and 25 give "many".
    /// </summary>
    private static string GetCountFormat(int count)
    {
        if (count == 1)
            return OptionsStepResources.incomesCountOne;

        var mod10 = count % 10;
        var mod100 = count % 100;

        // Polish plural rules.
        var isFew = mod10 >= 2 && mod10 <= 4 && !(mod100 >= 12 && mod100 <= 14);
        return isFew ? OptionsStepResources.incomesCountFew : OptionsStepResources.incomesCountMany;
    }

    /// <summary>
    /// Toggling the overlay can show the form questions while the gating question is still
    /// unanswered.
    /// </summary>
    partial void OnIsEditOverlayVisibleChanged(bool value)
    {
        RecalculateFormQuestionsVisibility();
    }

    [RelayCommand]
    private async Task EditEntryAsync(int id)
    {
        // The entry is opened for editing, then the current step is reloaded to show it.
        await wizardFlowService.EditFormEntryAsync(id);
        await navigation.LoadCurrentStepAsync();
    }

    [RelayCommand]
    private async Task DeleteEntryAsync(int id)
    {
        // After the delete, the sub-wizard runs instead of a reload of this step.
        await wizardFlowService.DeleteFormEntryAsync(id);
        await navigation.RunSubWizardAsync();
    }

    [RelayCommand]
    private async Task OpenImportAsync(OptionButtonItem item)
    {
        await wizardFlowService.PrepareSubWizardAsync(item.Field.Key);
        await navigation.RunSubWizardAsync();
    }

    [RelayCommand]
    private async Task OpenManualAsync(OptionButtonItem item)
    {
        // The ManualMillitary subtype is answered as a next-step choice and reloads the current
        // step instead of starting a sub-wizard.
        if (item.Field.SubType == ApplicationLogic.Enums.FieldSubType.ManualMillitary)
        {
            await wizardFlowService.ClickNextStepAnswerAsync(item.Field.Key);
            await navigation.LoadCurrentStepAsync();
            return;
        }

        await wizardFlowService.PrepareSubWizardAsync(item.Field.Key);
        await navigation.RunSubWizardAsync();
    }

    public Task WaitForPendingOperationsAsync() => pendingOperationsService.WaitForPendingOperationsAsync();

    /// <summary>
    /// Evaluated again on each use, so it always reflects the current Sections.
    /// </summary>
    private IEnumerable<IWizardFieldViewModel> AllFields => Sections.SelectMany(s => s.Fields);

    /// <summary>
    /// Each section gets the message under its key, or null when there is none. Every field is then
    /// cleared, and each error is offered to every field along with its key.
    /// </summary>
    public void SetErrors(IReadOnlyDictionary<string, string> errors)
    {
        foreach (var section in Sections.Concat(PitsSections))
            section.ErrorMessage = errors.GetValueOrDefault(section.Key);

        foreach (var field in AllFields)
            field.ClearError();

        foreach (var error in errors)
            foreach (var field in AllFields)
                field.SetError(error.Key, error.Value);
    }

    /// <summary>
    /// Clears the message of any section whose key matches and passes null for that key to every
    /// field.
    /// </summary>
    public void ResetFieldError(string fieldKey)
    {
        foreach (var section in Sections.Concat(PitsSections).Where(s => s.Key == fieldKey))
            section.ErrorMessage = null;

        foreach (var field in AllFields)
            field.SetError(fieldKey, null);
    }

    public void ApplyUpdates(IReadOnlyList<WizardUpdate> updates)
    {
        // The field lists are built once, before the loop, and not rebuilt for each update.
        var allFieldsList = AllFields.ToList();
        var updatableFields = allFieldsList.OfType<IUpdatableWizardField>().ToList();
        var groupFields = allFieldsList.OfType<IGroupUpdatableWizardField>().ToList();
        var questionScopedFields = allFieldsList.OfType<IQuestionScopedWizardField>().ToList();

        // Each update is matched by its Name against section keys, field keys, group keys and
        // question keys. Gating sections are not updated here.
        foreach (var update in updates)
        {
            foreach (var section in Sections.Where(s => s.Key == update.Name))
                section.IsVisible = update.Visible;

            foreach (var vm in updatableFields.Where(f => f.FieldKey == update.Name))
            {
                // Options are replaced only when the update carries at least one; otherwise the
                // current options stay.
                if (update.Options is { Count: > 0 })
                    vm.UpdateOptions(update.Options, null, null);

                vm.UpdateValue(update.Value);
                vm.UpdateVisibility(update.Visible);
            }

            foreach (var groupField in groupFields.Where(g => g.HandlesKey(update.Name)))
                groupField.ApplyUpdate(update);

            foreach (var scopedField in questionScopedFields.Where(f => f.QuestionKey == update.Name))
                scopedField.SetQuestionVisibility(update.Visible);
        }
    }
}
