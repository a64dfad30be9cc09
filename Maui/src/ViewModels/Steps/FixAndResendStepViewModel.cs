/*
 * Shows the fields of a fix-and-resend wizard step as row view models and only lets the user move
 * forward once validation passes. InitializeAsync records the step as reached, stores the step and
 * the sub-wizard flag, and builds the rows. Refresh swaps in a new step and rebuilds the rows
 * using the flag stored by InitializeAsync, which stays false if InitializeAsync never ran. The
 * Next command gets errors from the sub-wizard flow service, marks the matching rows and shows
 * every message in one alert; with no errors it hands control to the navigation controller.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;

namespace Maui.ViewModels.Steps;

public sealed partial class FixAndResendStepViewModel : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel
{
    private readonly IWizardNavigationController navigation;
    private readonly IWizardFieldViewModelFactory wizardFieldViewModelFactory;
    private readonly ISubWizardFlowService subWizardFlowService;
    private readonly IDialogService dialogService;
    private readonly IMetricsService metricsService;
    /// <summary>
    /// Null until InitializeAsync or Refresh runs, so Title, TileName and TileComment fall back to
    /// empty strings.
    /// </summary>
    private FixAndResendStep? step;
    private bool isSubWizard;
    private ICommand? nextCommand;
    private ICommand? backCommand;

    [ObservableProperty]
    public partial ObservableCollection<StepDataFieldViewModel> Fields { get; set; } = [];

    public string Title => step?.Title ?? string.Empty;
    public string TileName => step?.TileName ?? string.Empty;
    public string TileComment => step?.TileComment ?? string.Empty;

    /// <summary>
    /// Each command is created on its first read and then reused, so every binding gets the same
    /// instance.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);

    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);

    public FixAndResendStepViewModel(
        IWizardNavigationController navigation,
        IWizardFieldViewModelFactory wizardFieldViewModelFactory,
        ISubWizardFlowService subWizardFlowService,
        IDialogService dialogService,
        IMetricsService metricsService)
    {
        this.navigation = navigation;
        this.wizardFieldViewModelFactory = wizardFieldViewModelFactory;
        this.subWizardFlowService = subWizardFlowService;
        this.dialogService = dialogService;
        this.metricsService = metricsService;
    }

    public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(step.UniqueId);
        // The cast throws InvalidCastException if a step of another type is passed.
        this.step = (FixAndResendStep)step;
        this.isSubWizard = isSubWizard;
        LoadFields(isSubWizard);
        return Task.CompletedTask;
    }

    public void Refresh(IWizardUiStep step)
    {
        this.step = (FixAndResendStep)step;
        LoadFields(isSubWizard);
    }

    private void LoadFields(bool isSubWizard)
    {
        var source = step!.Fields;
        // Only the final row gets isLast true: with three fields, indexes 0 and 1 pass false and
        // index 2 passes true.
        var rows = new List<StepDataFieldViewModel>(source.Count);
        for (var i = 0; i < source.Count; i++)
        {
            var field = source[i];
            var isLast = i == source.Count - 1;
            var row = wizardFieldViewModelFactory.CreateStepDataField(field, step.StepId, errorFieldKey: null, isSubWizard, isLast);
            rows.Add(row);
        }

        // The whole collection is replaced rather than cleared, so the generated property raises a
        // change notification and the view rebinds.
        Fields = new ObservableCollection<StepDataFieldViewModel>(rows);
    }

    private async Task NextAsync()
    {
        var errors = subWizardFlowService.Validate();
        if (errors.Count > 0)
        {
            // Every row's flag is reassigned, so rows with a key in the errors get true and rows
            // fixed since the last attempt go back to false.
            foreach (var row in Fields)
                row.HasError = errors.ContainsKey(row.FieldKey);

            // The messages are joined by newlines into one alert, and the method returns without
            // navigating.
            await dialogService.ShowAlertAsync(string.Join("\n", errors.Values), "OK", IconType.Warning);
            return;
        }

        await navigation.NextAsync();
    }

    private Task BackAsync() => navigation.BackAsync();
}
