/*
 * Shows one wizard form step whose fields are grouped into five bindable sections: list entries,
 * square buttons, manual buttons, radio groups and standard inputs. InitializeAsync or Refresh
 * stores the step and calls LoadFields. LoadFields unregisters the old field handlers, maps the
 * step's questions to field view models, sorts them into the sections with their visibility flags
 * and titles, and registers every section with the field handler service. SetErrors,
 * ResetFieldError and ApplyUpdates then reach all sections through AllFields. Next and Back pass
 * straight to the navigation controller.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using SharedInterface.Resources.Translations;

using Maui.Models;


namespace Maui.ViewModels.Steps;

public sealed partial class OptionsStepViewModel : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel, IStepWithFields, IOverlayStep, IHasPendingOperations
{
    private readonly IWizardFieldMapper fieldMapper;
    private readonly IWizardNavigationController navigation;
    private readonly IMetricsService metricsService;
    private readonly IWizardFieldHandlerService fieldHandlerService;
    private readonly IPendingOperationsService pendingOperationsService;
    /// <summary>
    /// Read once in the constructor, so a flag change after construction does not affect this
    /// instance.
    /// </summary>
    private readonly bool hidePhotoOption;
    /// <summary>
    /// InitializeAsync and Refresh cast to WizardInputFormStep directly, so a step of any other
    /// type throws InvalidCastException.
    /// </summary>
    private WizardInputFormStep? wizardStep;
    private bool isSubWizard;
    /// <summary>
    /// Passed into the map context on every load; Refresh keeps the value given to InitializeAsync.
    /// </summary>
    private string? errorFieldKey;

    [ObservableProperty]
    private ObservableCollection<IWizardFieldViewModel> listFields = new();

    [ObservableProperty]
    private ObservableCollection<IWizardFieldViewModel> squareButtonFields = new();

    [ObservableProperty]
    private ObservableCollection<IWizardFieldViewModel> manualButtonFields = new();

    [ObservableProperty]
    private ObservableCollection<IWizardFieldViewModel> radioFields = new();

    [ObservableProperty]
    private ObservableCollection<IWizardFieldViewModel> standardFields = new();

    [ObservableProperty]
    private bool hasListFields;

    [ObservableProperty]
    private bool hasSquareButtonFields;

    [ObservableProperty]
    private bool hasManualButtonFields;

    [ObservableProperty]
    private bool hasRadioFields;

    [ObservableProperty]
    private bool hasStandardFields;

    [ObservableProperty]
    private string title = string.Empty;

    [ObservableProperty]
    private string listSectionTitle = string.Empty;

    [ObservableProperty]
    private string buttonSectionTitle = string.Empty;

    [ObservableProperty]
    private string radioSectionTitle = string.Empty;

    [ObservableProperty]
    private bool isEditOverlayVisible;

    [ObservableProperty]
    private ICommand? onEditOverlayTappedCommand;

    private ICommand? nextCommand;
    private ICommand? backCommand;

    /// <summary>
    /// Each command is created on first access and then reused, so bindings always see the same
    /// instance.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);

    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);

    public OptionsStepViewModel(
        IWizardFieldMapper fieldMapper,
        IWizardNavigationController navigation,
        IMetricsService metricsService,
        IWizardFieldHandlerService fieldHandlerService,
        IPendingOperationsService pendingOperationsService,
        IRemoteConfigService remoteConfigService)
    {
        this.fieldMapper = fieldMapper;
        this.navigation = navigation;
        this.metricsService = metricsService;
        this.fieldHandlerService = fieldHandlerService;
        this.pendingOperationsService = pendingOperationsService;
        hidePhotoOption = remoteConfigService.IsEnabled(FeatureFlag.PhotoOptionHidden);
    }

    public async Task InitializeAsync(IWizardUiStep wizardStep, bool isSubWizard, string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(wizardStep.UniqueId);
        this.wizardStep = (WizardInputFormStep)wizardStep;
        this.isSubWizard = isSubWizard;
        this.errorFieldKey = errorFieldKey;
        Title = wizardStep.Title;
        LoadFields();
    }

    public void Refresh(IWizardUiStep step)
    {
        // Refresh leaves isSubWizard, errorFieldKey and Title as InitializeAsync set them and only
        // remaps the fields.
        wizardStep = (WizardInputFormStep)step;
        LoadFields();
    }

    private void LoadFields()
    {
        // Handlers for the previous field instances are dropped first, so a reload does not leave
        // handlers attached to discarded fields.
        fieldHandlerService.UnregisterAll();
        // If no step has been set yet, every section becomes an empty collection and nothing is
        // registered.
        if (wizardStep is null)
        {
            RadioFields = new();
            ListFields = new();
            SquareButtonFields = new();
            ManualButtonFields = new();
            StandardFields = new();
            return;
        }

        // Buttons are excluded here, so help text on a button alone does not set the help flag for
        // the other fields.
        var hasAnyHelp = wizardStep.Questions.SelectMany(q => q.Fields)
            .Any(f => f.Visible && f.DataType != FieldType.Button && !string.IsNullOrWhiteSpace(f.Help));

        var context = new WizardFieldMapContext(isSubWizard, hasAnyHelp, errorFieldKey, false);
        var mappedFields = fieldMapper.MapStep(wizardStep, context).ToList();
        // Taxpayer wording is used if any question is for the taxpayer; otherwise, including a
        // step with no questions, the spouse wording is used.
        var isTaxpayer = wizardStep.Questions.Any(q => q.TaxPayer == TaxPayerType.Taxpayer);
        ListSectionTitle = isTaxpayer ? OptionsStepResources.taxpayerAddedIncomes : OptionsStepResources.spouseAddedIncomes;
        RadioSectionTitle = isTaxpayer ? OptionsStepResources.hasTaxpayerOtherIncomes : OptionsStepResources.hasSpouseOtherIncomes;

        PopulateFilteredCollections(mappedFields);

        // This depends on ListFields, so it must run after PopulateFilteredCollections. For
        // example, with two entries already added, the button title asks for the next document;
        // with none, it asks how to add the first one.
        ButtonSectionTitle = ListFields.Count > 0
            ? OptionsStepResources.addNextDocument
            : isTaxpayer ? OptionsStepResources.chooseTaxpayerPitAddMethod : OptionsStepResources.chooseSpousePitAddMethod;

        // Registration runs after the collections are replaced, so handlers attach to the
        // instances the view is bound to.
        fieldHandlerService.RegisterFields(ListFields, isSubWizard);
        fieldHandlerService.RegisterFields(SquareButtonFields, isSubWizard);
        fieldHandlerService.RegisterFields(ManualButtonFields, isSubWizard);
        fieldHandlerService.RegisterFields(RadioFields, isSubWizard);
        fieldHandlerService.RegisterFields(StandardFields, isSubWizard);
    }

    private void PopulateFilteredCollections(IEnumerable<IWizardFieldViewModel> mappedFields)
    {
        var listFieldsList = new List<IWizardFieldViewModel>();
        var squareFieldsList = new List<IWizardFieldViewModel>();
        var manualFieldsList = new List<IWizardFieldViewModel>();
        var radioFieldsList = new List<IWizardFieldViewModel>();
        var standardFieldsList = new List<IWizardFieldViewModel>();

        // The first matching type wins. Mapped fields of any other type join no section and are
        // never registered.
        foreach (var field in mappedFields)
        {
            if (field is Wizard.QuestionRadioGroupViewModel)
            {
                radioFieldsList.Add(field);
            }
            else if (field is Wizard.InputFormEntryViewModel)
            {
                listFieldsList.Add(field);
            }
            else if (field is Wizard.QuestionFieldViewModel questionField)
            {
                // Non-buttons are standard fields. Manual and next-step buttons go to the manual
                // section. Other buttons are square, except that a camera button is dropped while
                // hidePhotoOption is true.
                if (!questionField.IsButton)
                {
                    standardFieldsList.Add(field);
                }
                else if (questionField.IsManual || questionField.IsNextStepButton)
                {
                    manualFieldsList.Add(field);
                }
                else if (!hidePhotoOption || questionField.ButtonIcon is not IconType.Camera)
                {
                    squareFieldsList.Add(field);
                }
            }
        }

        // New collections are assigned rather than cleared, so each setter raises a property
        // change and bindings swap in the whole set at once.
        ListFields = new ObservableCollection<IWizardFieldViewModel>(listFieldsList);
        SquareButtonFields = new ObservableCollection<IWizardFieldViewModel>(squareFieldsList);
        ManualButtonFields = new ObservableCollection<IWizardFieldViewModel>(manualFieldsList);
        RadioFields = new ObservableCollection<IWizardFieldViewModel>(radioFieldsList);
        StandardFields = new ObservableCollection<IWizardFieldViewModel>(standardFieldsList);

        // The flags come from the local lists, so each matches its collection's count as built
        // here.
        HasListFields = listFieldsList.Count > 0;
        HasSquareButtonFields = squareFieldsList.Count > 0;
        HasManualButtonFields = manualFieldsList.Count > 0;
        HasRadioFields = radioFieldsList.Count > 0;
        HasStandardFields = standardFieldsList.Count > 0;
    }

    public Task WaitForPendingOperationsAsync() => pendingOperationsService.WaitForPendingOperationsAsync();

    /// <summary>
    /// Rebuilt on every enumeration, so it always reflects the current collections, in section
    /// order.
    /// </summary>
    private IEnumerable<IWizardFieldViewModel> AllFields =>
        ListFields.Concat(SquareButtonFields).Concat(ManualButtonFields).Concat(RadioFields).Concat(StandardFields);

    /// <summary>
    /// Every field is cleared first, so errors from an earlier call do not survive. Then each key
    /// and message pair goes to every field, and matching the key is left to SetError. The cost is
    /// the number of errors times the number of fields.
    /// </summary>
    public void SetErrors(IReadOnlyDictionary<string, string> errors)
    {
        foreach (var field in AllFields)
            field.ClearError();

        foreach (var error in errors)
            foreach (var field in AllFields)
                field.SetError(error.Key, error.Value);
    }

    /// <summary>
    /// A null message for the key is sent to every field, clearing only that key's error.
    /// </summary>
    public void ResetFieldError(string fieldKey)
    {
        foreach (var field in AllFields)
            field.SetError(fieldKey, null);
    }

    public void ApplyUpdates(IReadOnlyList<WizardUpdate> updates)
    {
        // Snapshotted once, so the type filtering below runs once per call rather than once per
        // update.
        var allFields = AllFields.ToList();

        var directFields = allFields.OfType<IUpdatableWizardField>().ToList();
        var groupFields = allFields.OfType<IGroupUpdatableWizardField>().ToList();
        var questionScopedFields = allFields.OfType<IQuestionScopedWizardField>().ToList();

        foreach (var update in updates)
        {
            // A field that implements more than one of these interfaces receives the same update
            // through each matching path.
            foreach (var field in directFields.Where(f => ((IWizardFieldViewModel)f).FieldKey == update.Name))
            {
                // Options are replaced only when the update carries some; null or empty options
                // keep the current ones. Value and visibility are always applied. Updates run in
                // list order, so a later update with the same name wins.
                if (update.Options is { Count: > 0 })
                    field.UpdateOptions(update.Options, null, null);

                field.UpdateValue(update.Value);
                field.UpdateVisibility(update.Visible);
            }

            foreach (var group in groupFields.Where(g => g.HandlesKey(update.Name)))
                group.ApplyUpdate(update);

            // These fields match on their question's key rather than their own field key, so one
            // question update can show or hide several fields.
            foreach (var field in questionScopedFields.Where(f => f.QuestionKey == update.Name))
                field.SetQuestionVisibility(update.Visible);
        }
    }

    private async Task NextAsync()
    {
        // Navigation alone decides what happens next; this method adds no checks of its own.
        await navigation.NextAsync();
    }

    private async Task BackAsync()
    {
        await navigation.BackAsync();
    }
}
