using System.Collections.ObjectModel;
using System.Windows.Input;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.ViewModels.Controls;
using Maui.ViewModels.Steps;
using SharedInterface.Resources.Translations.Wizard;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// Windows-specific view model of <see cref="CorrectionStep"/>. The step is shown as radio groups: <see cref="CorrectionStep.FilingPurpose"/> always offers two options ('Filing submission' / 'Declaration correction'). When the purpose is 'Declaration correction', the <see cref="CorrectionStep.CorrectionType"/> also appears, and when the type is tax avoidance, the <see cref="CorrectionStep.CorrectionReason"/> is shown as well.
/// </summary>
public sealed partial class DesktopCorrectionStepViewModel : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel, IStepWithFields, IHasPendingOperations
{
    /// <summary>
    /// This key must match the field key used by the value service in error dictionaries and by
    /// ResetFieldError callers.
    /// </summary>
    private const string correctionReasonKey = "CorrectionReason";

    private readonly IWizardNavigationController navigation;
    private readonly IWizardValueService wizardValueService;
    private readonly IPendingOperationsService pendingOperations;
    private readonly IMetricsService metricsService;

    private CorrectionStep step = default!;
    private bool isSubWizard;
    private bool isLoading;
    private ICommand? nextCommand;
    private ICommand? backCommand;

    /// <summary>
    /// Options offered in the radio group of <see cref="CorrectionStep.FilingPurpose"/>. The options do not depend on the current value.
    /// </summary>
    public ObservableCollection<RadioGroupItem> FilingPurposeOptions { get; } = new()
    {
        new() { Text = CorrectionViewResources.FilingSubmission, Value = FilingPurposeInput.Initial },
        new() { Text = CorrectionViewResources.DeclarationCorrection, Value = FilingPurposeInput.Correction, Help = CorrectionViewResources.DeclarationCorrectionHelp },
    };

    /// <summary>
    /// Options offered in the radio group of <see cref="CorrectionStep.CorrectionType"/>. The options do not depend on the current value.
    /// </summary>
    public ObservableCollection<RadioGroupItem> CorrectionTypeOptions { get; } = new()
    {
        new() { Text = CorrectionViewResources.Standard, Value = CorrectionTypeInput.Normal, Help = CorrectionViewResources.StandardHelp },
        new() { Text = CorrectionViewResources.TaxAvoidance, Value = CorrectionTypeInput.TaxAvoidance, Help = CorrectionViewResources.TaxAvoidanceHelp },
    };

    /// <summary>
    /// Selected value of the filing purpose.
    /// </summary>
    [ObservableProperty]
    private object? selectedFilingPurpose;

    /// <summary>
    /// Selected value of the Correction type.
    /// </summary>
    [ObservableProperty]
    private object? selectedCorrectionType;

    /// <summary>
    /// Edited reason of correction, committed via <see cref="CommitReasonCommand"/>.
    /// </summary>
    [ObservableProperty]
    private string correctionReason = string.Empty;

    /// <summary>
    /// Flag indicating whether the choice of correction type should be shown (declaration correction).
    /// </summary>
    [ObservableProperty]
    private bool showCorrectionType;

    /// <summary>
    /// Flag indicating whether the correction reason should be shown (correction type of tax avoidance).
    /// </summary>
    [ObservableProperty]
    private bool showCorrectionReason;

    /// <summary>
    /// Message displayed when submitting the reason of correction is rejected.
    /// </summary>
    [ObservableProperty]
    private string? correctionReasonError;

    /// <summary>
    /// Binding of the next command required by the <see cref="IWizardStepViewModel"/> interface.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(() => navigation.NextAsync());

    /// <summary>
    /// Binding of the back command required by the <see cref="IWizardStepViewModel"/> interface.
    /// </summary>
    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(() => navigation.BackAsync());

    /// <summary>
    /// Initializes a new instance of the <see cref="DesktopCorrectionStepViewModel"/> class.
    /// </summary>
    /// <param name="navigation">The navigation controller.</param>
    /// <param name="wizardValueService">The shared wizard value service.</param>
    /// <param name="pendingOperations">The pending operations service.</param>
    /// <param name="metricsService">The metrics service.</param>
    public DesktopCorrectionStepViewModel(
        IWizardNavigationController navigation,
        IWizardValueService wizardValueService,
        IPendingOperationsService pendingOperations,
        IMetricsService metricsService)
    {
        this.navigation = navigation;
        this.wizardValueService = wizardValueService;
        this.pendingOperations = pendingOperations;
        this.metricsService = metricsService;
    }

    /// <summary>
    /// Transfers the step data into the bound properties of the view model.
    /// </summary>
    /// <param name="step">The <see cref="CorrectionStep"/> to display.</param>
    /// <param name="isSubWizard">Flag indicating that the step runs inside a sub wizard.</param>
    /// <returns>A completed task.</returns>
    public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(step.UniqueId);
        this.isSubWizard = isSubWizard;
        Load((CorrectionStep)step);

        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public void Refresh(IWizardUiStep step)
    {
        if (step is CorrectionStep correction)
        {
            Load(correction);
        }
    }

    /// <summary>
    /// Transfers the given step into the observable properties of the view model.
    /// </summary>
    /// <param name="correction">The <see cref="CorrectionStep"/> to load.</param>
    private void Load(CorrectionStep correction)
    {
        step = correction;

        // isLoading suppresses the change handlers while properties are copied from the step.
        // Without it, assigning SelectedFilingPurpose or SelectedCorrectionType would look like a
        // user edit and send the same values straight back to the service. It must be set before
        // the assignments and cleared only after all of them.
        isLoading = true;
        SelectedFilingPurpose = correction.FilingPurpose;
        SelectedCorrectionType = correction.CorrectionType;
        // A null stored reason is shown as an empty string. CommitReasonAsync compares against the
        // same normalization, so an untouched empty box is never committed.
        CorrectionReason = correction.CorrectionReason ?? string.Empty;
        ShowCorrectionType = correction.FilingPurpose == FilingPurposeInput.Correction;
        // The reason is visible only when both conditions hold: the purpose is declaration
        // correction and the type is tax avoidance. A stored TaxAvoidance type under a plain
        // filing submission keeps the reason hidden.
        ShowCorrectionReason = ShowCorrectionType && correction.CorrectionType == CorrectionTypeInput.TaxAvoidance;

        isLoading = false;
    }

    /// <summary>
    /// Commits the edited correction reason when it differs from the stored one.
    /// </summary>
    /// <returns>Task representing the asynchronous operation.</returns>
    [RelayCommand]
    private Task CommitReasonAsync()
    {
        // Nothing is sent when the text equals the stored reason, where null counts as empty. This
        // prevents a save on every commit trigger, such as losing focus without edits.
        if (step is null || CorrectionReason == (step.CorrectionReason ?? string.Empty))
        {
            return Task.CompletedTask;
        }

        // Only the reason changes here. Purpose and type come from the last loaded step, not from
        // the current selections.
        return ApplyAsync(new(step.FilingPurpose, step.CorrectionType, CorrectionReason));
    }

    /// <summary>
    /// Applies the correction input via the pending operations service, shows the returned errors and then refreshes the loaded fields.
    /// </summary>
    /// <param name="input">The <see cref="CorrectionInput"/> to apply.</param>
    /// <returns>Task representing the asynchronous operation.</returns>
    private Task ApplyAsync(CorrectionInput input) => pendingOperations.TrackAsync(
        step.StepId,
        async () =>
        {
            var result = await this.wizardValueService.SetValueAsync(
                input,
                this.isSubWizard);

            // Errors are shown before the refresh. A result without the reason key clears any
            // earlier reason error.
            SetErrors(result.Errors);

            // The refresh is expected to call Refresh with the updated step, which reloads the
            // visibility flags from the saved state rather than from the local selection.
            await navigation.RefreshFieldsAsync();
        });

    /// <summary>
    /// Displays the errors raised for the correction fields.
    /// </summary>
    /// <param name="errors">The errors keyed by field.</param>
    public void SetErrors(IReadOnlyDictionary<string, string> errors) =>
        CorrectionReasonError = errors.GetValueOrDefault(correctionReasonKey);

    /// <summary>
    /// Clears the error of the given field when that field is edited again.
    /// </summary>
    /// <param name="fieldKey">The key of the edited field.</param>
    public void ResetFieldError(string fieldKey)
    {
        if (fieldKey == correctionReasonKey)
        {
            CorrectionReasonError = null;
        }
    }

    /// <summary>
    /// Receives updates emitted elsewhere; this step does not react to them.
    /// </summary>
    /// <param name="updates">The updates to process.</param>
    public void ApplyUpdates(IReadOnlyList<WizardUpdate> updates)
    {
    }

    /// <summary>
    /// Task representing the waiting on pending operations.
    /// </summary>
    /// <returns>Task representing the asynchronous operation.</returns>
    public Task WaitForPendingOperationsAsync() => pendingOperations.WaitForPendingOperationsAsync();

    /// <summary>
    /// Called when the selected filing purpose value has changed. The filing purpose is applied immediately every time the value is changed.
    /// </summary>
    /// <param name="value">The selected value.</param>
    partial void OnSelectedFilingPurposeChanged(object? value)
    {
        // Non-enum values, such as null from a cleared radio group, and reselecting the stored
        // purpose are ignored. This way only real user changes are saved.
        if (isLoading || step is null || value is not FilingPurposeInput purpose || purpose == step.FilingPurpose)
        {
            return;
        }

        // The save is fire-and-forget, and its completion is observed through the pending
        // operations service. Type and reason are kept from the stored step, so switching the
        // purpose away and back preserves them.
        _ = ApplyAsync(new(purpose, step.CorrectionType, step.CorrectionReason));
    }

    /// <summary>
    /// Called when the selected correction type value has changed. The correction type is applied immediately every time the value is changed.
    /// </summary>
    /// <param name="value">The selected value.</param>
    partial void OnSelectedCorrectionTypeChanged(object? value)
    {
        // The same guards apply as for the purpose: no save during loading, for non-enum values,
        // or when the stored type is reselected.
        if (isLoading || step is null || value is not CorrectionTypeInput correctionType || correctionType == step.CorrectionType)
        {
            return;
        }

        // Changing the type does not show or hide the reason box directly. Visibility updates only
        // after the save and refresh reload the step.
        _ = ApplyAsync(new(step.FilingPurpose, correctionType, step.CorrectionReason));
    }
}
