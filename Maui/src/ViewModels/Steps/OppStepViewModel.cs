/*
 * A view model for the OppStep wizard step. InitializeAsync or Refresh stores the step and builds
 * four fixed field view models through the factory. It also builds the percent list, the formatted
 * KRS and purpose texts, and the consent checkbox state. When the user toggles consent, an
 * OppInput carrying only that flag goes to the value service, and then navigation is asked to
 * refresh the fields. The Next and Back commands hand off directly to the navigation controller.
 */
using System.Collections.ObjectModel;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Enums;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Platforms.Windows.Models;
using SharedInterface.Resources.Translations;
using System.Windows.Input;

namespace Maui.ViewModels.Steps;

public sealed partial class OppStepViewModel : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel
{
    private readonly IWizardNavigationController navigation;
    private readonly IWizardFieldViewModelFactory wizardFieldViewModelFactory;
    private readonly ApplicationLogic.Abstraction.IMetricsService metricsService;
    private readonly IWizardValueService wizardValueService;
    /// <summary>
    /// This stays null until InitializeAsync or Refresh runs, and LoadFields reads it without a
    /// null check.
    /// </summary>
    private OppStep step;
    private bool isConsentChecked;
    private bool isSubWizard;
    private ICommand? nextCommand;
    private ICommand? backCommand;

    [ObservableProperty] private ObservableCollection<OppPercentItem> percentValues = new();
    [ObservableProperty] private string krsText = string.Empty;
    [ObservableProperty] private string purposeText = string.Empty;

    public bool IsConsentChecked
    {
        get => isConsentChecked;
        set
        {
            // SetProperty returns true only when the value really changes, so setting the same
            // value writes nothing and triggers no refresh.
            if (SetProperty(ref isConsentChecked, value))
            {
                // The setter does not wait for this task. The write and the field refresh finish
                // after the property has already changed.
                _ = ApplyConsentAsync(value);
            }
        }
    }

    private async Task ApplyConsentAsync(bool consent)
    {
        // Null is passed for the first two arguments and the consent flag for the third. The flag
        // is written to the sub-wizard or main wizard values, depending on the mode stored at
        // initialization.
        await wizardValueService.SetValueAsync(new OppInput(null, null, consent), isSubWizard);
        await navigation.RefreshFieldsAsync();
    }

    [ObservableProperty] private ObservableCollection<StepDataFieldViewModel> fields = new();

    public string Title => step?.Title ?? string.Empty;

    /// <summary>
    /// Each command is created on first access and then reused.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);
    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);

    public OppStepViewModel(IWizardNavigationController navigation, IWizardFieldViewModelFactory wizardFieldViewModelFactory, ApplicationLogic.Abstraction.IMetricsService metricsService,
        IWizardValueService wizardValueService)
    {
        this.navigation = navigation;
        this.wizardFieldViewModelFactory = wizardFieldViewModelFactory;
        this.metricsService = metricsService;
        this.wizardValueService = wizardValueService;
    }

    public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        // The step-reached metric is recorded on every InitializeAsync call. Refresh does not
        // record it.
        metricsService.RecordStepReached(step.UniqueId);
        // This cast throws InvalidCastException if any other step type is passed in.
        this.step = (OppStep)step;
        this.isSubWizard = isSubWizard;

        LoadFields();
        return Task.CompletedTask;
    }

    public void Refresh(IWizardUiStep step)
    {
        this.step = (OppStep)step;
        LoadFields();
    }

    private void LoadFields()
    {
        // bool.ToString gives "True" or "False", and lowering it gives "true" or "false" as the
        // checkbox field's value.
        var consentValue = step.Consent.ToString().ToLower();

        // The four fields keep a fixed order: purpose, KRS, consent and amount. Only the consent
        // field is required. The amount is a decimal field with the Integer subtype.
        var fieldDefinitions = new[]
        {
            new WizardField(
                Key: "SpecificObject",
                Label: "Cel",
                Group: null,
                DataType: FieldType.Text,
                SubType: FieldSubType.None,
                Value: step.SpecificObject,
                DisplayValue: null,
                Editable: true,
                Visible: true,
                Required: false,
                RequireSubwizard: false,
                Help: null,
                SubTitle: null,
                MinInclusive: null,
                MaxInclusive: null,
                Options: null,
                IconType: IconType.None),

            new WizardField(
                Key: "KRSNumber",
                Label: "KRS",
                Group: null,
                DataType: FieldType.Krs,
                SubType: FieldSubType.None,
                Value: step.KRSNumber,
                DisplayValue: null,
                Editable: true,
                Visible: true,
                Required: false,
                RequireSubwizard: false,
                Help: null,
                SubTitle: null,
                MinInclusive: null,
                MaxInclusive: null,
                Options: null,
                IconType: IconType.None),

            new WizardField(
                Key: "Consent",
                Label: "Zgoda",
                Group: null,
                DataType: FieldType.Checkbox,
                SubType: FieldSubType.None,
                Value: consentValue,
                DisplayValue: null,
                Editable: true,
                Visible: true,
                Required: true,
                RequireSubwizard: false,
                Help: null,
                SubTitle: null,
                MinInclusive: null,
                MaxInclusive: null,
                Options: null,
                IconType: IconType.None),

            new WizardField(
                Key: "Amount",
                Label: "Kwota",
                Group: null,
                DataType: FieldType.Decimal,
                SubType: FieldSubType.Integer,
                Value: step.Amount,
                DisplayValue: null,
                Editable: true,
                Visible: true,
                Required: false,
                RequireSubwizard: false,
                Help: null,
                SubTitle: null,
                MinInclusive: null,
                MaxInclusive: null,
                Options: null,
                IconType: IconType.None)
        };

        var fieldsList = new List<StepDataFieldViewModel>(fieldDefinitions.Length);

        for (int i = 0; i < fieldDefinitions.Length; i++)
        {
            var field = fieldDefinitions[i];
            // With four definitions, only index 3 (the amount) is marked last.
            bool isLast = i == (fieldDefinitions.Length - 1);
            var fieldVm = wizardFieldViewModelFactory.CreateStepDataField(field, step.StepId, null, isSubWizard, isLast);

            fieldsList.Add(fieldVm);
        }

        // The collection is replaced instead of changed in place, so the generated Fields setter
        // raises one change notification for the whole list.
        Fields = new ObservableCollection<StepDataFieldViewModel>(fieldsList);

        LoadPlatformContent();
    }

    private void LoadPlatformContent()
    {
        var percentList = new List<OppPercentItem>(step.PercentValues.Count);
        foreach (var pair in step.PercentValues)
        {
            // For example, the value "150" gives " - 150 zł", and a null or blank value gives an
            // empty suffix, leaving only the key.
            var amountText = string.IsNullOrWhiteSpace(pair.Value) ? string.Empty : $" - {pair.Value} zł";
            percentList.Add(new OppPercentItem(pair.Key, amountText));
        }
        PercentValues = new ObservableCollection<OppPercentItem>(percentList);

        // A null KRS number or purpose is formatted as an empty string, never as the word null.
        KrsText = string.Format(CommonResources.OppKrs, step.KRSNumber ?? string.Empty);
        PurposeText = string.Format(CommonResources.OppPurpose, step.SpecificObject ?? string.Empty);

        // This writes the backing field through SetProperty instead of the IsConsentChecked
        // setter. Syncing from the step still notifies the UI, but it does not start
        // ApplyConsentAsync, so a refresh cannot start another write and refresh loop.
        SetProperty(ref isConsentChecked, step.Consent, nameof(IsConsentChecked));
    }

    private Task NextAsync() => navigation.NextAsync();
    private Task BackAsync() => navigation.BackAsync();
}
