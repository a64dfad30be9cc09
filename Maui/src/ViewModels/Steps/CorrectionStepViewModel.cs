/*
 * Drives a three-screen correction dialog inside one wizard step, with fieldIndex choosing the
 * screen LoadField shows: the filing purpose, then the correction type, then a free-text reason.
 * Next validates and stores the current answer. It then either advances fieldIndex or, when that
 * answer ends the flow, sends a CorrectionInput with all three answers to the sub-wizard flow
 * service and moves the wizard on. Back steps fieldIndex down, or leaves the step from the first
 * screen. Service errors and exceptions are shown in an alert and keep the user on the current
 * screen.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Resources.Translations.Pages;
using Maui.Resources.Translations.Status;
using Maui.ViewModels.Controls;
using Microsoft.Extensions.Logging;

namespace Maui.ViewModels.Steps;

public sealed partial class CorrectionStepViewModel : ObservableObject, IWizardStepViewModel
{
    [ObservableProperty]
    private string stepId = string.Empty;

    [ObservableProperty]
    private string title = string.Empty;

    [ObservableProperty]
    private string? errorMessage;

    [ObservableProperty]
    private bool hasErrors;

    [ObservableProperty]
    private ObservableCollection<RadioGroupItem> radioOptions = new();

    [ObservableProperty]
    private object? selectedRadioValue;

    [ObservableProperty]
    private bool showRadioGroup;

    [ObservableProperty]
    private bool showEditorField;

    [ObservableProperty]
    private string? editorValue;

    private readonly IAsyncSubWizardFlowServiceDecorator subWizardFlowService;
    private readonly IWizardNavigationController navigation;
    private readonly IDialogService dialogService;

    private readonly ILogger<CorrectionStepViewModel> logger;
    private readonly IMetricsService metricsService;

    /// <summary>
    /// Set by InitializeAsync; until then LoadField shows only the cleared state.
    /// </summary>
    private CorrectionStep? correctionStep;

    /// <summary>
    /// 0 is the filing purpose, 1 the correction type and 2 the reason.
    /// </summary>
    private int fieldIndex;
    /// <summary>
    /// These answers are seeded from the step on initialization and afterwards are changed only by
    /// SaveCurrentFieldValue when Next is pressed.
    /// </summary>
    private FilingPurposeInput? selectedFilingPurpose;
    private CorrectionTypeInput? selectedCorrectionType;
    private string? correctionReason;

    private ICommand? nextCommand;
    private ICommand? backCommand;
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);
    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);

    public CorrectionStepViewModel(IAsyncSubWizardFlowServiceDecorator subWizardFlowService, IWizardNavigationController navigation, IDialogService dialogService, ILogger<CorrectionStepViewModel> logger, IMetricsService metricsService)
    {
        this.subWizardFlowService = subWizardFlowService;
        this.navigation = navigation;
        this.dialogService = dialogService;
        this.logger = logger;
        this.metricsService = metricsService;
    }

    public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        // Recorded on every initialization, before the step is read.
        metricsService.RecordStepReached(step.UniqueId);

        StepId = step.StepId;
        correctionStep = (CorrectionStep)step;

        // Seeding from the step lets answers saved earlier reappear when the screens are shown
        // again.
        selectedFilingPurpose = correctionStep.FilingPurpose;
        selectedCorrectionType = correctionStep.CorrectionType;
        correctionReason = correctionStep.CorrectionReason;

        LoadField();
        return Task.CompletedTask;
    }

    private void LoadField()
    {
        // All visible state is cleared first so nothing from the previous screen carries into the
        // next one.
        ErrorMessage = null;
        HasErrors = false;
        ShowRadioGroup = false;
        ShowEditorField = false;
        RadioOptions.Clear();
        SelectedRadioValue = null;

        if (correctionStep is null)
            return;

        switch (fieldIndex)
        {
            case 0:
                Title = CorrectionStepResources.FilingPurposeTitle;
                ShowRadioGroup = true;
                RadioOptions.Add(new RadioGroupItem { Text = CorrectionStepResources.FilingSubmission, Value = FilingPurposeInput.Initial });
                RadioOptions.Add(new RadioGroupItem { Text = CorrectionStepResources.DeclarationCorrection, Value = FilingPurposeInput.Correction });

                // The locally saved answer takes precedence, and the step's value is only a
                // fallback.
                if (selectedFilingPurpose is not null)
                    SelectedRadioValue = selectedFilingPurpose.Value;
                else if (correctionStep.FilingPurpose is not null)
                    SelectedRadioValue = correctionStep.FilingPurpose.Value;

                break;
            case 1:
                Title = CorrectionStepResources.CorrectionTypeTitle;
                ShowRadioGroup = true;
                RadioOptions.Add(new RadioGroupItem { Text = CorrectionStepResources.Standard, Value = CorrectionTypeInput.Normal });
                RadioOptions.Add(new RadioGroupItem { Text = CorrectionStepResources.TaxAvoidance, Value = CorrectionTypeInput.TaxAvoidance });

                if (selectedCorrectionType is not null)
                    SelectedRadioValue = selectedCorrectionType.Value;
                else if (correctionStep.CorrectionType is not null)
                    SelectedRadioValue = correctionStep.CorrectionType.Value;

                break;
            case 2:
                Title = CorrectionStepResources.CorrectionReasonTitle;
                ShowEditorField = true;
                // The same precedence applies to the reason: the saved text first, then the step's
                // text.
                EditorValue = correctionReason ?? correctionStep.CorrectionReason;
                break;
            default:
                break;
        }
    }

    private async Task NextAsync()
    {
        if (!ValidateCurrentField())
            return;

        SaveCurrentFieldValue();

        // Example: Initial on field 0 submits at once. Correction goes to field 1, where Normal
        // submits and Tax Avoidance continues to field 2, which always submits.
        bool moveToNext = false;

        if (fieldIndex == 0 && selectedFilingPurpose == FilingPurposeInput.Initial)
            moveToNext = true;
        else if (fieldIndex == 1 && selectedCorrectionType == CorrectionTypeInput.Normal)
            moveToNext = true;
        else if (fieldIndex == 2)
            moveToNext = true;

        if (moveToNext)
        {
            // All three answers are sent together, including any seeded from the step for screens
            // not shown in this pass.
            var input = new CorrectionInput(selectedFilingPurpose, selectedCorrectionType, correctionReason);

            try
            {
                var result = await subWizardFlowService.SetValueAsync(input);

                // Any error blocks navigation, and the error messages are joined one per line into
                // a single alert.
                if (result.Errors.Count > 0)
                {
                    await dialogService.ShowAlertAsync(string.Join("\n", result.Errors.Values), "OK", ApplicationLogic.Enums.IconType.ExclamationCircle);
                    return;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and a generic alert is shown; fieldIndex stays
                // unchanged, so pressing Next again retries.
                logger.LogError(ex, "Failed to move to next step async");
                await dialogService.ShowAlertAsync(ErrorResources.NextStepError, "OK", ApplicationLogic.Enums.IconType.ExclamationCircle);
                return;
            }

            // Reached only after the service accepted the input without errors.
            await navigation.NextAsync();
        }
        else
        {
            // Reached only on field 0 with anything but Initial (including no selection) or on
            // field 1 with anything but Normal, so fieldIndex never goes past 2.
            fieldIndex++;
            LoadField();
        }
    }

    private async Task BackAsync()
    {
        // Back walks the screens in reverse without saving the current screen's value, and at
        // field 0 it leaves the step.
        if (fieldIndex > 0)
        {
            fieldIndex--;
            LoadField();
        }
        else
        {
            await navigation.BackAsync();
        }
    }

    /// <summary>
    /// Only the reason screen is checked; the radio screens pass even with nothing selected.
    /// </summary>
    private bool ValidateCurrentField()
    {
        ErrorMessage = null;
        HasErrors = false;

        if (fieldIndex == 2)
        {
            if (string.IsNullOrWhiteSpace(EditorValue))
            {
                ErrorMessage = ErrorResources.CorrectionReasonError;
                HasErrors = true;
                return false;
            }
        }

        return true;
    }

    private void SaveCurrentFieldValue()
    {
        switch (fieldIndex)
        {
            case 0:
                // The as-cast gives null when nothing is selected, and NextAsync then treats null
                // as neither Initial nor Normal.
                selectedFilingPurpose = SelectedRadioValue as FilingPurposeInput?;
                break;
            case 1:
                selectedCorrectionType = SelectedRadioValue as CorrectionTypeInput?;
                break;
            case 2:
                correctionReason = EditorValue;
                break;
        }
    }
}
