/*
 * Builds the form selection step as groups of tax-form rows, each with either one main checkbox or
 * separate payer and spouse checkboxes. A row view model works out which checkboxes are shown and
 * enabled from its form's payer and spouse options. It keeps the checkboxes consistent with each
 * other and raises SelectionChanged with the new payer and spouse values. The step view model
 * subscribes to every row. On a change it builds a FormSelectorInput covering every shown form,
 * saves it through the value service and asks navigation to refresh the fields. Forms with neither
 * a payer nor a spouse option are left out.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using SharedInterface.Resources.Translations;

namespace Maui.ViewModels.Steps;

public sealed partial class FormSelectorFormViewModel : ObservableObject
{
    private readonly IDialogService dialogService;
    /// <summary>
    /// The constructor sets these fields directly, so the starting values raise no property change
    /// and no SelectionChanged.
    /// </summary>
    private bool isMainChecked;
    private bool isPayerChecked;
    private bool isSpouseChecked;

    public bool IsMainChecked
    {
        get => isMainChecked;
        set
        {
            // SetProperty returns true only when the value actually changes, so assigning the same
            // value triggers no handler.
            if (SetProperty(ref isMainChecked, value))
                OnMainChanged(value);
        }
    }

    public bool IsPayerChecked
    {
        get => isPayerChecked;
        set
        {
            if (SetProperty(ref isPayerChecked, value))
                OnPayerChanged(value);
        }
    }

    public bool IsSpouseChecked
    {
        get => isSpouseChecked;
        set
        {
            if (SetProperty(ref isSpouseChecked, value))
                OnSpouseChanged(value);
        }
    }

    public FormSelectorStepForm Form { get; }
    public string Name { get; }
    public string Description => Form.Description;
    public bool HasHelp { get; }

    public bool ShowMainCheckbox { get; }
    public bool IsMainEnabled { get; }

    public bool ShowSpouseChoices { get; }
    public bool IsPayerEnabled { get; }
    public bool IsSpouseEnabled { get; }

    public bool IsLast { get; set; }

    /// <summary>
    /// Arguments are the row, the payer value and the spouse value. The row does not await the
    /// returned task.
    /// </summary>
    public event Func<FormSelectorFormViewModel, bool, bool, Task>? SelectionChanged;

    public FormSelectorFormViewModel(FormSelectorStepForm form, IDialogService dialogService)
    {
        this.dialogService = dialogService;
        Form = form;
        // Drops the first three characters of the enum name and adds a prefix: PIT37 becomes
        // "PIT-37" and PIT36L becomes "PIT-36L".
        Name = "PIT-" + form.Type.ToString()[3..];
        HasHelp = !string.IsNullOrWhiteSpace(form.Help);
        // The single checkbox shows when there is no spouse option, or when neither payer nor
        // spouse can be changed. Example: spouse available but payer and spouse both disabled
        // gives true.
        ShowMainCheckbox = !form.Spouse.Available || (!form.Payer.Enabled && !form.Spouse.Enabled);
        // If there is no spouse option and the payer is disabled, the main checkbox is shown but
        // cannot be toggled.
        IsMainEnabled = form.Spouse.Available || form.Payer.Enabled;
        ShowSpouseChoices = form.Spouse.Available;
        IsPayerEnabled = form.Payer.Enabled;
        IsSpouseEnabled = form.Spouse.Enabled;

        // Main starts checked when either the payer or the spouse value is true.
        isMainChecked = form.Payer.Value || form.Spouse.Value;
        isPayerChecked = form.Payer.Value;
        isSpouseChecked = form.Spouse.Value;
    }

    [RelayCommand]
    private async Task ShowHelpAsync()
    {
        if (HasHelp)
            await dialogService.ShowAlertAsync(Form.Help!, CommonResources.OK, IconType.QuestionMarkCircle);
    }

    private void OnMainChanged(bool value)
    {
        if (ShowSpouseChoices)
        {
            // Main drives both sub-checkboxes through the backing fields, so their own handlers do
            // not run and only one SelectionChanged is raised.
            SetProperty(ref isPayerChecked, value, nameof(IsPayerChecked));
            SetProperty(ref isSpouseChecked, value, nameof(IsSpouseChecked));
        }

        // Main reports its value as the payer value and always reports false for the spouse.
        SelectionChanged?.Invoke(this, value, false);
    }

    private void OnPayerChanged(bool value)
    {
        // A spouse checkbox that cannot be changed follows the payer. For example, checking payer
        // with spouse disabled sets both, and the event carries (true, true).
        if (!IsSpouseEnabled)
            SetProperty(ref isSpouseChecked, value, nameof(IsSpouseChecked));

        SelectionChanged?.Invoke(this, value, IsSpouseChecked);
    }

    private void OnSpouseChanged(bool value)
    {
        // Mirrors OnPayerChanged: a payer checkbox that cannot be changed follows the spouse.
        if (!IsPayerEnabled)
            SetProperty(ref isPayerChecked, value, nameof(IsPayerChecked));

        SelectionChanged?.Invoke(this, IsPayerChecked, value);
    }
}

/// <summary>
/// Holds a group's label and its rows; neither changes after construction and no change
/// notifications are raised.
/// </summary>
public sealed class FormSelectorGroupViewModel
{
    public string Label { get; }
    public IReadOnlyList<FormSelectorFormViewModel> Forms { get; }

    public FormSelectorGroupViewModel(string label, IReadOnlyList<FormSelectorFormViewModel> forms)
    {
        Label = label;
        Forms = forms;
    }
}

public sealed partial class FormSelectorStepViewModel : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel, IOverlayStep
{
    private readonly IWizardNavigationController navigation;
    private readonly IWizardValueService wizardValueService;
    private readonly IDialogService dialogService;
    private FormSelectorStep? step;
    private bool isSubWizard;
    private ICommand? nextCommand;
    private ICommand? backCommand;

    [ObservableProperty]
    public partial ObservableCollection<FormSelectorGroupViewModel> Groups { get; set; } = [];

    [ObservableProperty]
    public partial bool IsEditOverlayVisible { get; set; }

    [ObservableProperty]
    public partial ICommand? OnEditOverlayTappedCommand { get; set; }

    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);
    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);

    public FormSelectorStepViewModel(
        IWizardNavigationController navigation,
        IWizardValueService wizardValueService,
        IDialogService dialogService)
    {
        this.navigation = navigation;
        this.wizardValueService = wizardValueService;
        this.dialogService = dialogService;
    }

    public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        this.step = (FormSelectorStep)step;
        this.isSubWizard = isSubWizard;
        LoadGroups();
        return Task.CompletedTask;
    }

    public void Refresh(IWizardUiStep step)
    {
        this.step = (FormSelectorStep)step;
        LoadGroups();
    }

    private void LoadGroups()
    {
        var groups = new List<FormSelectorGroupViewModel>();
        // Requires step to have been set by InitializeAsync or Refresh; otherwise this
        // dereferences null.
        foreach (var group in step!.Groups)
        {
            var forms = new List<FormSelectorFormViewModel>();
            foreach (var form in group.Forms)
            {
                if (!form.Payer.Available && !form.Spouse.Available)
                    continue; // no payer option: the form is not selectable

                var vm = new FormSelectorFormViewModel(form, dialogService);
                // Each load creates new rows and subscribes to each one; the old rows leave with
                // the replaced collection.
                vm.SelectionChanged += OnFormSelectionChangedAsync;
                forms.Add(vm);
            }

            // Only the final row in each group is flagged. A group whose forms are all skipped is
            // still added with no rows.
            if (forms.Count > 0)
                forms[^1].IsLast = true;

            groups.Add(new FormSelectorGroupViewModel(group.Label, forms));
        }

        Groups = new ObservableCollection<FormSelectorGroupViewModel>(groups);
    }

    // Persist selections and refresh the step's fields.
    private async Task OnFormSelectionChangedAsync(FormSelectorFormViewModel changed, bool payer, bool spouse)
    {
        // The input is rebuilt from scratch on every change, so it holds a value for every shown
        // form, not just the changed one.
        var input = new FormSelectorInput();
        foreach (var group in Groups)
            foreach (var f in group.Forms)
            {
                // ReferenceEquals finds the changed row. Every other row contributes its model's
                // stored Payer.Value and Spouse.Value, not its checkbox state.
                if (ReferenceEquals(f, changed))
                    Apply(input, f.Form.Type, payer, spouse);
                else
                    Apply(input, f.Form.Type, f.Form.Payer.Value, f.Form.Spouse.Value);
            }

        // The value is saved before the refresh so that the refreshed fields reflect the new
        // selection.
        await wizardValueService.SetValueAsync(input, isSubWizard);
        await navigation.RefreshFieldsAsync();
    }

    /// <summary>
    /// Copies payer and spouse into the input properties for the given form type. PIT36L stores
    /// only the payer, and any other type leaves the input unchanged.
    /// </summary>
    private static void Apply(FormSelectorInput input, FormType type, bool payer, bool spouse)
    {
        switch (type)
        {
            case FormType.PIT37:
                input.Pit37Payer = payer;
                input.Pit37Spouse = spouse;
                break;

            case FormType.PIT36:
                input.Pit36Payer = payer;
                input.Pit36Spouse = spouse;
                break;

            case FormType.PIT36L:
                input.Pit36LPayer = payer;
                break;

            case FormType.PIT28:
                input.Pit28Payer = payer;
                input.Pit28Spouse = spouse;
                break;

            case FormType.PIT38:
                input.Pit38Payer = payer;
                input.Pit38Spouse = spouse;
                break;

            case FormType.PIT39:
                input.Pit39Payer = payer;
                input.Pit39Spouse = spouse;
                break;

            default:
                break;
        }
    }

    private Task NextAsync() => navigation.NextAsync();
    private Task BackAsync() => navigation.BackAsync();
}
