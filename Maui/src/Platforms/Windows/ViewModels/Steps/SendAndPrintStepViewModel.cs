/*
 * Drives a wizard step that either sends or prints a form: Load copies a SendAndPrintStep into
 * bindable properties, builds payer and partner person view models, and then recomputes blocking
 * messages, identity status and name-input visibility. The person view models raise events back
 * into this class, which either recompute the identity summary or open an income-selection modal.
 * Errors arrive later through SetErrors; income errors go to the persons, and keys not in
 * knownErrorKeys become general blocking messages. NextAsync asks for confirmation of large manual
 * incomes before storing a SendAndPrintInput and advancing, while SendOnlineAsync stores a
 * switching input and refreshes the wizard. Every recalculation returns early until Load has set
 * the step.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Consts;
using Maui.Services;
using Maui.ViewModels.Steps;
using SharedInterface.Enums;
using SharedInterface.Models;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Wizard;
using System.Globalization;
using System.Windows.Input;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// Krok "Wyślij i wydrukuj" – tożsamość melsarela oraz kontrola wysłania/druku.
/// </summary>
public sealed partial class SendAndPrintStepViewModel(
    IWizardNavigationController navigation,
    IWizardValueService wizardValueService,
    IAuthService authService,
    IDesktopModalNavigationService modalNavigationService,
    IMetricsService metricsService,
    IDialogService dialogService,
    WizardStateNotifier wizardStateNotifier) : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel, IOverlayStep, IStepWithFields
{
    /// <summary>
    /// Error key whose message is shown under the form name input instead of in the blocking
    /// message list.
    /// </summary>
    private const string cloudNameErrorKey = "cloudName";

    /// <summary>
    /// Error keys routed to the payer and partner view models by SetErrors.
    /// </summary>
    private const string incomePayerErrorKey = "incomePayer";
    private const string incomePartnerErrorKey = "incomePartner";

    /// <summary> Dochody powyżej tej wartości wymagają dodatkowego potwierdzenia. </summary>
    private static readonly decimal incomeConfirmThreshold = 100_000_000m;

    /// <summary>
    /// Keys that already have their own display; any other key in errors becomes a general blocking
    /// message.
    /// </summary>
    private static readonly string[] knownErrorKeys = [cloudNameErrorKey, incomePayerErrorKey, incomePartnerErrorKey];

    /// <summary>
    /// Used to format income in the confirmation dialog with "N2": digits grouped in thousands and
    /// a comma as the decimal separator.
    /// </summary>
    private static readonly CultureInfo polishCulture = CultureInfo.GetCultureInfo("pl-PL");

    private readonly IWizardNavigationController navigation = navigation;
    private readonly IWizardValueService wizardValueService = wizardValueService;
    private readonly IAuthService authService = authService;
    private readonly IDesktopModalNavigationService modalNavigationService = modalNavigationService;
    private readonly IMetricsService metricsService = metricsService;
    private readonly IDialogService dialogService = dialogService;
    private readonly WizardStateNotifier wizardStateNotifier = wizardStateNotifier;

    private bool isSubWizard;
    private SendAndPrintStep? step;
    /// <summary>
    /// Empty after every Load; replaced only by SetErrors, so a refresh drops errors shown before
    /// it.
    /// </summary>
    private IReadOnlyDictionary<string, string?> errors = new Dictionary<string, string?>();
    /// <summary>
    /// Computed once per Load with HTML tags stripped, and reused by RecalculateIdentity whenever
    /// the partner is visible.
    /// </summary>
    private string partnerIdentityText = string.Empty;

    /// <summary>
    /// Keeps the name input open while the user edits, even when the name is non-blank and has no
    /// error.
    /// </summary>
    private bool isNameEditing;

    private ICommand? nextCommand;
    private ICommand? backCommand;

    /// <summary>
    /// Raised by StartNameEdit so the view can move focus into the name input after it becomes
    /// visible.
    /// </summary>
    public event EventHandler? NameFocusRequested;

    [ObservableProperty]
    public partial bool IsSendMode { get; set; }

    [ObservableProperty]
    public partial string Eyebrow { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string Title { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string Lead { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string? FormName { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string? CloudNameError { get; set; }

    [ObservableProperty]
    public partial bool IsNameInputVisible { get; set; }

    [ObservableProperty]
    public partial IReadOnlyList<SendAndPrintMessageItem> BlockingMessages { get; set; } = [];

    [ObservableProperty]
    public partial bool IsBlockingMessagesVisible { get; set; }

    [ObservableProperty]
    public partial bool IsNameCheckVisible { get; set; }

    [ObservableProperty]
    public partial string NameCheckTitle { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string CurrentName { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string? ValidatedName { get; set; }

    [ObservableProperty]
    public partial string IdentityTitle { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string? IdentityBadge { get; set; }

    [ObservableProperty]
    public partial string IdentityText { get; set; } = string.Empty;

    [ObservableProperty]
    public partial bool IsIdentityAsideVisible { get; set; }

    [ObservableProperty]
    public partial string? CorrectionText { get; set; }

    [ObservableProperty]
    public partial bool IsPayerVisible { get; set; }

    [ObservableProperty]
    public partial bool IsPartnerVisible { get; set; }

    /// <summary>Stan kontroli identyfikacji melsarela.</summary>
    [ObservableProperty]
    public partial SendAndPrintStatus IdentityStatus { get; set; }

    [ObservableProperty]
    public partial SendAndPrintPersonViewModel? Payer { get; set; }

    [ObservableProperty]
    public partial SendAndPrintPersonViewModel? Partner { get; set; }

    [ObservableProperty]
    public partial bool IsEditOverlayVisible { get; set; }

    [ObservableProperty]
    public partial ICommand? OnEditOverlayTappedCommand { get; set; }

    /// <summary>
    /// Created lazily on first access and reused afterwards, so the view always binds to the same
    /// command instance.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);
    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);

    public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        // Recorded on every initialization but not on Refresh, which calls Load directly.
        metricsService.RecordStepReached(step.UniqueId);
        // Kept for the later SetValueAsync calls in NextAsync and SendOnlineAsync.
        this.isSubWizard = isSubWizard;

        // The cast throws if a different step type is passed; Refresh relies on the same
        // assumption.
        Load((SendAndPrintStep)step);
        return Task.CompletedTask;
    }

    public void Refresh(IWizardUiStep step) => Load((SendAndPrintStep)step);

    private void Load(SendAndPrintStep sendAndPrintStep)
    {
        step = sendAndPrintStep;
        errors = new Dictionary<string, string?>();
        // Load resets editing state as well as errors, so a refresh always starts from the step
        // data alone.
        isNameEditing = false;

        IsSendMode = sendAndPrintStep.SendMode;
        FormName = sendAndPrintStep.CloudName;
        // The payer section appears only in send mode without a tax payer error; the partner also
        // needs a PESEL or TIN.
        IsPayerVisible = sendAndPrintStep.SendMode && !sendAndPrintStep.TaxPayerErrorVisible;
        IsPartnerVisible = IsPayerVisible && HasIdentity(sendAndPrintStep.Partner);

        // Whether the user is active decides whether the person view models offer loading income.
        var userActive = authService.IsUserActive();
        // IsPartnerVisible must already be set because both persons receive it in their
        // constructors.
        Payer = CreatePerson(sendAndPrintStep.Payer, false, userActive);
        Partner = CreatePerson(sendAndPrintStep.Partner, true, userActive);

        Eyebrow = sendAndPrintStep.SendMode
            ? SendAndPrintViewResources.Eyebrow
            : SendAndPrintViewResources.PrintEyebrow;
        Title = sendAndPrintStep.SendMode
            ? SendAndPrintViewResources.SendTitle
            : SendAndPrintViewResources.PrintTitle;

        // Print mode always uses the print lead; in send mode a visible partner selects the joint
        // wording.
        Lead = !sendAndPrintStep.SendMode
            ? SendAndPrintViewResources.PrintLead
            : IsPartnerVisible
                ? SendAndPrintViewResources.SendLeadJoint
                : SendAndPrintViewResources.SendLead;

        IsNameCheckVisible = IsPayerVisible && sendAndPrintStep.TaxPayerValidationVisible;
        // Needs Payer to exist, since the title is built from its genitive reference.
        NameCheckTitle = string.Format(SendAndPrintViewResources.NameCheckTitle, Payer.GenitiveReference);
        // Trim removes the edge space when one name part is empty, so an empty first name with
        // last name "X" yields "X".
        CurrentName = $"{sendAndPrintStep.Payer.FirstName} {sendAndPrintStep.Payer.LastName}".Trim();
        ValidatedName = sendAndPrintStep.TaxPayerValidatedName;

        // Reads the visibility flags and both persons, so it has to run after they are assigned.
        CorrectionText = BuildCorrectionText();

        IdentityTitle = string.Format(SendAndPrintViewResources.IdentityTitle, sendAndPrintStep.Payer.TaxYear);
        partnerIdentityText = IsPartnerVisible
            ? RegexPatterns.HtmlTagRegex().Replace(string.Format(SendAndPrintViewResources.IdentityJointText, sendAndPrintStep.Payer.TaxYear), string.Empty)
            : string.Empty;

        // Order matters: RecalculateErrors sets CloudNameError, which RecalculateNameInput reads;
        // the FormName assignment above already ran OnFormNameChanged against partly loaded state,
        // and this final call settles it.
        RecalculateErrors();
        RecalculateIdentity();
        RecalculateNameInput();
    }

    private SendAndPrintPersonViewModel CreatePerson(SendAndPrintStepPayer person, bool isPartner, bool isLoadIncomeVisible)
    {
        var vm = new SendAndPrintPersonViewModel(person, isPartner, IsPartnerVisible, isLoadIncomeVisible);
        // Any confirmation change in a person rebuilds the identity badge, text and status.
        vm.StateChanged += OnPersonStateChanged;
        vm.LoadIncomeRequested += OnLoadIncomeRequested;
        return vm;
    }

    private void OnPersonStateChanged(object? sender, EventArgs e) => RecalculateIdentity();

    /// <summary>
    /// Runs without awaiting; the sender is cast, which assumes only person view models raise this
    /// event.
    /// </summary>
    private void OnLoadIncomeRequested(object? sender, EventArgs e) => _ = LoadIncomeAsync((SendAndPrintPersonViewModel)sender!);

    /// <summary>
    /// Wywołuje pobieranie przychodu z "Mojego e-PIT" dla danej osoby i ewentualnie uzupełnia widok.
    /// </summary>
    private async Task LoadIncomeAsync(SendAndPrintPersonViewModel person)
    {
        // A missing TIN or PESEL is passed as an empty string rather than null.
        var income = await modalNavigationService.OpenIncomeSelectionModalAsync(person.Person.TIN ?? string.Empty, person.Person.PESEL ?? string.Empty);
        // When the modal returns null, the person keeps its current income.
        if (income is { } value)
        {
            person.ApplyLoadedIncome(value.Value);
        }
    }

    private void RecalculateErrors()
    {
        if (step is null)
            return;

        // Yields null when the key is absent, which also hides the error under the name input.
        CloudNameError = errors.GetValueOrDefault(cloudNameErrorKey);

        BlockingMessages = BuildBlockingMessages(step);
        IsBlockingMessagesVisible = BlockingMessages.Count > 0;
    }

    private void RecalculateNameInput()
    {
        // Example: with the overlay hidden, FormName "Form" set, no error and no editing, the
        // input is hidden; clearing the name to whitespace shows it again.
        IsNameInputVisible = !IsEditOverlayVisible
            && (isNameEditing || CloudNameError is not null || string.IsNullOrWhiteSpace(FormName));
    }

    partial void OnFormNameChanged(string? value)
    {
        // Any edit clears the server error at once; the CloudNameError change then triggers
        // another visibility recalculation.
        CloudNameError = null;
        RecalculateNameInput();
    }

    partial void OnCloudNameErrorChanged(string? value) => RecalculateNameInput();

    partial void OnIsEditOverlayVisibleChanged(bool value) => RecalculateNameInput();

    [RelayCommand]
    private void StartNameEdit()
    {
        isNameEditing = true;
        // Visibility is recalculated before the focus request so the input exists when the view
        // tries to focus it.
        RecalculateNameInput();
        NameFocusRequested?.Invoke(this, EventArgs.Empty);
    }

    [RelayCommand]
    private void NameFocused() => isNameEditing = true;

    [RelayCommand]
    private void NameUnfocused()
    {
        isNameEditing = false;
        RecalculateNameInput();
    }

    private void RecalculateIdentity()
    {
        // Nothing is computed before Load has created the step and both persons.
        if (step is null || Payer is null || Partner is null)
            return;

        var taxYear = step.Payer.TaxYear;
        var requiredCount = IsPartnerVisible ? 2 : 1;
        // The partner counts only when visible. Example: joint filing with only the payer
        // confirmed gives 1 of 2, so the status is Incomplete and the badge is formatted with 1
        // and 2.
        var confirmedCount = (Payer.IsConfirmed ? 1 : 0) + (IsPartnerVisible && Partner.IsConfirmed ? 1 : 0);

        IdentityStatus = confirmedCount == requiredCount ? SendAndPrintStatus.Complete : SendAndPrintStatus.Incomplete;
        // For a single payer, an automatic identity shows no badge; otherwise the badge reads
        // filled or to-do depending on confirmation.
        IdentityBadge = IsPartnerVisible
            ? string.Format(SendAndPrintViewResources.IdentityCountBadge, confirmedCount, requiredCount)
            : Payer.IsAuto ? null
            : Payer.IsConfirmed ? SendAndPrintViewResources.IdentityFilledBadge
            : SendAndPrintViewResources.IdentityTodoBadge;
        IdentityText = IsPartnerVisible
            ? partnerIdentityText
            : Payer.IsAuto
                ? string.Format(SendAndPrintViewResources.IdentityDoneText, taxYear)
                : string.Format(SendAndPrintViewResources.IdentityManualText, taxYear);
        // The side panel appears only for a single payer whose identity was not filled
        // automatically.
        IsIdentityAsideVisible = !IsPartnerVisible && !Payer.IsAuto;
    }

    private List<SendAndPrintMessageItem> BuildBlockingMessages(SendAndPrintStep sendAndPrintStep)
    {
        var messages = new List<SendAndPrintMessageItem>();

        // The payer message depends only on the step flags; the partner message appears when a
        // visible partner lacks a first or last name.
        if (sendAndPrintStep.SendMode && sendAndPrintStep.TaxPayerErrorVisible)
            messages.Add(MissingDataMessage(sendAndPrintStep.Payer, false));
        if (IsPartnerVisible && (string.IsNullOrEmpty(sendAndPrintStep.Partner.FirstName) || string.IsNullOrEmpty(sendAndPrintStep.Partner.LastName)))
            messages.Add(MissingDataMessage(sendAndPrintStep.Partner, true));

        // Each unrecognised key adds one general message carrying that error's text.
        foreach (var error in errors)
            if (!knownErrorKeys.Contains(error.Key))
                messages.Add(new SendAndPrintMessageItem(SendAndPrintViewResources.GeneralErrorTitle, null, error.Value));

        return messages;
    }

    private static SendAndPrintMessageItem MissingDataMessage(SendAndPrintStepPayer person, bool isPartner)
    {
        var missing = new List<string>();
        // A missing PESEL and TIN is reported alone, and name checks are skipped in that case.
        if (!HasIdentity(person))
            missing.Add(SendAndPrintViewResources.MissingIdentifier);
        else
        {
            if (string.IsNullOrEmpty(person.FirstName))
                missing.Add(SendAndPrintViewResources.MissingFirstName);
            if (string.IsNullOrEmpty(person.LastName))
                missing.Add(SendAndPrintViewResources.MissingLastName);
        }

        var role = isPartner ? SendAndPrintViewResources.RolePartnerGenitive : SendAndPrintViewResources.RolePayerGenitive;
        // Example: a person with an identifier but no first or last name gets a text listing both
        // missing items joined by ", ".
        return new SendAndPrintMessageItem(
            string.Format(SendAndPrintViewResources.MissingDataTitle, role),
            SendAndPrintViewResources.MissingDataBadge,
            string.Format(SendAndPrintViewResources.MissingDataText, string.Join(", ", missing)));
    }

    private string? BuildCorrectionText()
    {
        // Forms come only from visible persons with CorrectionVisible set; null form lists count
        // as empty.
        var payerForms = IsPayerVisible && Payer?.Person is { CorrectionVisible: true } ? Payer.Person.CorrectionForms ?? [] : [];
        var partnerForms = IsPartnerVisible && Partner?.Person is { CorrectionVisible: true } ? Partner.Person.CorrectionForms ?? [] : [];

        if (payerForms.Count == 0 && partnerForms.Count == 0)
            return null;

        // The reference names each person after their own forms, joined by AndAlso when both have
        // corrections.
        var refs = payerForms.Count != 0
            ? partnerForms.Count != 0
                ? $"{CorrectionFormList(payerForms)} {Payer?.GenitiveReference} {SendAndPrintViewResources.AndAlso} {CorrectionFormList(partnerForms)} {Partner?.GenitiveReference}"
                : CorrectionFormList(payerForms) + ' ' + Payer?.GenitiveReference
            : CorrectionFormList(partnerForms) + ' ' + Partner?.GenitiveReference;
        // Union drops form names that both persons share from the combined list.
        var forms = payerForms.Count != 0
            ? partnerForms.Count != 0 ? payerForms.Union(partnerForms).ToList() : payerForms
            : partnerForms;
        // The plural check counts forms before deduplication: payer [A] and partner [A] choose the
        // plural template even though the list shows only "A".
        var template = payerForms.Count + partnerForms.Count > 1
            ? SendAndPrintViewResources.CorrectionTextPlural
            : SendAndPrintViewResources.CorrectionTextSingular;

        return string.Format(template, CorrectionFormList(forms), refs);
    }

    private IEnumerable<SendAndPrintPersonViewModel> CorrectionPersons()
    {
        if (IsPayerVisible && Payer?.Person is { CorrectionVisible: true })
            yield return Payer;
        if (IsPartnerVisible && Partner?.Person is { CorrectionVisible: true })
            yield return Partner;
    }

    /// <summary>
    /// Example: [A, B, C] becomes "A, B" followed by the And word and "C"; one form is returned as
    /// is and an empty list gives "".
    /// </summary>
    private static string CorrectionFormList(IReadOnlyCollection<string> forms) =>
        forms.Count >= 2
            ? $"{string.Join(", ", forms.Take(forms.Count - 1))} {SendAndPrintViewResources.And} {forms.Last()}"
            : "" + string.Join("", forms);

    [RelayCommand]
    private async Task SendOnlineAsync()
    {
        // Stores an empty name, no incomes and a true flag, then refreshes the fields and notifies
        // the step change so the wizard can rebuild from the stored value.
        await wizardValueService.SetValueAsync(new SendAndPrintInput(string.Empty, null, null, true), isSubWizard);
        await navigation.RefreshFieldsAsync();
        wizardStateNotifier.NotifyStepChanged();
    }

    [RelayCommand]
    private async Task ShowCorrectionHelpAsync()
    {
        // Uses the same visibility and CorrectionVisible filters as BuildCorrectionText, so the
        // help matches the shown text.
        var persons = CorrectionPersons().ToList();
        var entries = persons.Select(person =>
        {
            var forms = person.Person.CorrectionForms ?? [];
            // A non-empty display name takes priority; otherwise the nominative reference names
            // the person.
            var messages = person.DisplayName is { Length: > 0 } displayName ? displayName : person.NominativeReference;
            var template = forms.Count > 1
                ? SendAndPrintViewResources.CorrectionHelpPlural
                : SendAndPrintViewResources.CorrectionHelpSingular;
            return string.Format(template, messages, CorrectionFormList(forms));
        }).ToList();

        // The summary is plural when the persons have more than one form in total; entries are
        // split by newlines, and the summary follows on a new line only when there are several
        // persons.
        var summaryTemplate = persons.Sum(person => person.Person.CorrectionForms?.Count ?? 0) > 1
            ? SendAndPrintViewResources.CorrectionHelpSummaryPlural
            : SendAndPrintViewResources.CorrectionHelpSummarySingular;
        var separator = persons.Count > 1 ? "\n" : " ";
        var message = string.Join("\n", entries) + separator + summaryTemplate;

        await modalNavigationService.OpenInfoModalAsync(null, message, null);
    }

    private static bool HasIdentity(SendAndPrintStepPayer person) =>
        !string.IsNullOrEmpty(person.PESEL) || !string.IsNullOrEmpty(person.TIN);

    private async Task NextAsync()
    {
        // The short-circuit skips the partner dialog once the payer's income has been rejected.
        var confirmedPayerIncome = await ConfirmIncomeAsync(Payer, IsPayerVisible);
        var confirmedPartnerIncome = confirmedPayerIncome && await ConfirmIncomeAsync(Partner, IsPartnerVisible);
        if (!confirmedPayerIncome || !confirmedPartnerIncome)
        {
            return;
        }

        // FormName may be null, and each income comes from its person view model, which may also
        // be null.
        var input = new SendAndPrintInput(
            FormName,
            Payer?.GetIncome(),
            Partner?.GetIncome(),
            false);
        await wizardValueService.SetValueAsync(input, isSubWizard);
        await navigation.NextAsync();
    }

    private async Task<bool> ConfirmIncomeAsync(SendAndPrintPersonViewModel? person, bool isVisible)
    {
        // No dialog for hidden, missing or automatic persons, for no income, or for income at or
        // below 100,000,000; 100,000,000.01 prompts.
        if (!isVisible || person is null || person.IsAuto || person.GetIncome() is not { } income || income <= incomeConfirmThreshold)
            return true;

        return await dialogService.ShowConfirmationAsync(
            null,
            string.Format(SendAndPrintViewResources.IncomeConfirmMessage, person.Person.TaxYear, income.ToString("N2", polishCulture)),
            CommonResources.Yes,
            CommonResources.No,
            IconType.Warning);
    }

    private Task BackAsync() => navigation.BackAsync();

    public void SetErrors(IReadOnlyDictionary<string, string?> errors)
    {
        this.errors = errors;
        // Income errors are routed to the person view models before the shared messages and
        // identity are recomputed from the new dictionary.
        Payer?.SetError(errors.GetValueOrDefault(incomePayerErrorKey));
        Partner?.SetError(errors.GetValueOrDefault(incomePartnerErrorKey));
        RecalculateErrors();
        RecalculateIdentity();
    }

    public void ResetFieldError(string fieldKey)
    {
    }

    public void ApplyUpdates(IReadOnlyList<WizardUpdate> updates)
    {
    }
}
