/*
 * Drives one wizard page step. InitializeAsync stores the step, resolves the cached addition mode
 * and, by step kind, either builds field view models at once or shows a preview image rendered
 * from the step's render fields. LoadFields reads the shared wizardStep, isSubWizard,
 * errorFieldKey and PitAdditionMode state. It rebuilds Fields and registers them with the field
 * handler service. Next and Back either toggle preview edit mode, save page form data through the
 * flow service, or hand off to navigation. Leaving edit mode copies the edited values into a new
 * step record and re-renders the preview.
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
using Maui.Extensions;
using Maui.Helpers;
using Maui.Models;
using Maui.Resources.Translations;
using Maui.Resources.Translations.Status;
using Microsoft.Extensions.Logging;

using SharedCommonResources = SharedInterface.Resources.Translations.CommonResources;

namespace Maui.ViewModels.Steps;

public sealed partial class PageStepViewModel(
    IWizardFieldMapper fieldMapper,
    IWizardNavigationController navigation,
    ILoadingService loadingService,
    IAsyncWizardFlowServiceDecorator wizardFlowService,
    IWizardFieldHandlerService fieldHandlerService,
    IPendingOperationsService pendingOperationsService,
    IMemoryCache memoryCache,
    IDialogService dialogService,
    ILogger<PageStepViewModel> logger,
    IMetricsService metricsService) : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel, IStepWithFields, IEditableStep, IHasPendingOperations
{
    /// <summary>
    /// Current step; replaced by Refresh and by SyncEditedValuesToStep with an updated copy, so it
    /// can differ from the step given to InitializeAsync.
    /// </summary>
    private IWizardUiStep? wizardStep;
    private bool isSubWizard;
    /// <summary>
    /// Passed to the field mapper as ErrorFieldKey; cleared when edit mode is left so later
    /// rebuilds no longer target that field.
    /// </summary>
    private string? errorFieldKey;

    [ObservableProperty]
    public partial ObservableCollection<IWizardFieldViewModel> Fields { get; set; } = [];

    [ObservableProperty]
    public partial string Title { get; set; } = string.Empty;

    [ObservableProperty]
    public partial bool AnyFieldHasHelp { get; set; }

    [ObservableProperty]
    public partial string FormName { get; set; } = string.Empty;

    [ObservableProperty]
    public partial bool IsDebug { get; set; }

    [ObservableProperty]
    public partial bool IsEditMode { get; set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PreviewTitle))]
    public partial string SubName { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string EditText { get; set; } = SharedCommonResources.Edit;

    [ObservableProperty]
    public partial bool IsDataLoaded { get; set; }

    [ObservableProperty]
    public partial PitAdditionMode PitAdditionMode { get; set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PreviewTitle))]
    public partial bool HasAnyError { get; set; }

    /// <summary>
    /// With SubName "Page 2" and an error present, this yields "Page 2 - " followed by the
    /// RequiresCorrection text; without errors it is just "Page 2".
    /// </summary>
    public string? PreviewTitle => HasAnyError
        ? $"{SubName} - {CommonResources.RequiresCorrection}"
        : SubName;

    [ObservableProperty]
    public partial byte[]? BackgroundImageData { get; set; }

    /// <summary>
    /// Each command is created on first access and cached in the property's backing field, so
    /// bindings always get the same instance.
    /// </summary>
    public ICommand NextCommand => field ??= new AsyncRelayCommand(NextAsync);

    public ICommand BackCommand => field ??= new AsyncRelayCommand(BackAsync);

    public async Task InitializeAsync(IWizardUiStep wizardStep, bool isSubWizard, string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(wizardStep.UniqueId);
        this.wizardStep = wizardStep;
        this.isSubWizard = isSubWizard;
        this.errorFieldKey = errorFieldKey;

        // The cached mode is kept only for form steps or sub-wizards; on any other step it is
        // reset to None and removed from the cache, so later steps start without it.
        var pitAdditionMode = memoryCache.Get<PitAdditionMode?>("PitAdditionMode");

        if (pitAdditionMode is not null)
        {
            PitAdditionMode = pitAdditionMode.Value;

            var preserveMode = wizardStep is PageFormStep || isSubWizard;

            if (!preserveMode)
            {
                PitAdditionMode = PitAdditionMode.None;
                memoryCache.Remove("PitAdditionMode");
            }
        }

        // Preview steps show the rendered image instead of fields, so their fields are built only
        // when edit mode is entered.
        var loadFieldsImmediately = true;

        switch (wizardStep)
        {
            case PageFormStep pageFormStep:
                Title = CommonResources.VerifyDataFrom + " " + pageFormStep.FormName;
                SubName = string.Empty;
                BackgroundImageData = null;
                IsEditMode = false;
                break;

            case PagePreviewStep previewStep:
            {
                Title = string.Empty;
                SubName = previewStep.SubName;

                // A render field is flagged as an error when its step field already has an error
                // or carries validators.
                var renderFields = ApplyValidatorsToRenderFields(
                    previewStep.RenderFields,
                    previewStep.Fields);

                HasAnyError = renderFields.Any(rf => rf.HasError);
                // The image is rendered only when background data exists and at least one render
                // field is present; otherwise no image is shown.
                BackgroundImageData = previewStep.BackgroundImageData is not null && renderFields.Count > 0
                    ? PitFormImageRenderer.Render(previewStep.BackgroundImageData, renderFields)
                    : null;

                loadFieldsImmediately = false;

                // An error key opens the preview directly in edit mode. It runs the same sequence
                // as ToggleEditModeAsync: set the flag, wait 100 ms, build the fields, mark the
                // data loaded and switch the Next button.
                if (!string.IsNullOrEmpty(errorFieldKey))
                {
                    IsEditMode = true;
                    await Task.Delay(100);
                    LoadFields();
                    IsDataLoaded = true;
                    await navigation.UpdateNextButtonForEditModeAsync(isEditMode: true);
                }
                else
                {
                    IsEditMode = false;
                }

                break;
            }

            default:
                Title = string.Empty;
                SubName = string.Empty;
                BackgroundImageData = null;
                IsEditMode = false;
                break;
        }

        if (loadFieldsImmediately)
        {
            LoadFields();
        }
    }

    /// <summary>
    /// Swaps in the new step and rebuilds fields only; addition mode, title and preview image are
    /// left as they were.
    /// </summary>
    public void Refresh(IWizardUiStep step)
    {
        wizardStep = step;
        LoadFields();
    }

    private void LoadFields()
    {
        // Unregistering comes before the null check, so old fields never stay registered, even
        // when the list is cleared.
        fieldHandlerService.UnregisterAll();

        if (wizardStep is null)
        {
            Fields = [];

            return;
        }

        // Empty groups are hidden only in WithoutSave addition mode.
        var isAdditionMode = PitAdditionMode is PitAdditionMode.WithoutSave;

        var context = new WizardFieldMapContext(
            IsSubWizard: isSubWizard,
            AnyFieldHasHelp: AnyFieldHasHelp,
            ErrorFieldKey: errorFieldKey,
            HideEmptyGroups: isAdditionMode);

        // Materialized once so the same instances are both registered and shown.
        var fields = fieldMapper.MapStep(wizardStep, context).ToList();

        fieldHandlerService.RegisterFields(fields, isSubWizard);

        Fields = new ObservableCollection<IWizardFieldViewModel>(fields);
    }

    public Task WaitForPendingOperationsAsync() => pendingOperationsService.WaitForPendingOperationsAsync();

    private async Task NextAsync()
    {
        // In preview edit mode, Next only leaves edit mode and does not advance.
        if (IsEditMode && wizardStep is PagePreviewStep)
        {
            await ToggleEditModeAsync();

            return;
        }

        // Parsed as (mode is one of the three) && (step is a form step); any other combination
        // falls through to plain navigation.
        if (PitAdditionMode is PitAdditionMode.ApplicationForm or PitAdditionMode.WithoutSave or PitAdditionMode.SubWizard &&
            wizardStep is PageFormStep pageFormStep)
        {
            // Values are captured before the flow service runs. Checkboxes become "true" or
            // "false", null values become empty strings, and a repeated key keeps its last value.
            var fields = new Dictionary<string, string>();

            foreach (var formField in DataFields)
            {
                fields[formField.FieldKey] = GetFieldValue(formField) ?? string.Empty;
            }

            var errors = await wizardFlowService.NextAsync();

            // On validation errors the loading overlay is hidden, all messages are shown joined by
            // newlines, and nothing is saved.
            if (errors.Count > 0)
            {
                loadingService.Hide();
                await dialogService.ShowAlertAsync(string.Join("\n", errors.Values));
                return;
            }

            try
            {
                // The last argument is true only in SubWizard mode. A failure is logged and
                // reported, and the user stays on this step.
                await wizardFlowService.SavePageFormDataAsync(
                    fields,
                    pageFormStep.TaxPayer,
                    PitAdditionMode is PitAdditionMode.SubWizard);
            }
            catch (Exception exception)
            {
                logger.LogError(exception, "Failed to save page form data async");
                await dialogService.ShowAlertAsync(ErrorResources.NextStepError);
                return;
            }

            // After a successful save the current step is reloaded rather than moving to the next
            // one.
            await navigation.LoadCurrentStepAsync();
        }
        else
        {
            await navigation.NextAsync();
        }
    }

    private async Task BackAsync()
    {
        if (IsEditMode && wizardStep is PagePreviewStep)
        {
            await ToggleEditModeAsync();
            return;
        }

        // In WithoutSave mode, going back loses the entered data, so the user must confirm; Cancel
        // keeps them on the page.
        if (PitAdditionMode is PitAdditionMode.WithoutSave)
        {
            var confirm = await dialogService.ShowConfirmationAsync(
                WarningResources.WarningDefaultMessage,
                CommonResources.LostPITData,
                SharedCommonResources.OK,
                SharedCommonResources.Cancel);

            if (!confirm)
            {
                return;
            }
        }

        await navigation.BackAsync();
    }

    /// <summary>
    /// The RelayCommand attribute also exposes this method as a generated ToggleEditModeCommand for
    /// bindings.
    /// </summary>
    [RelayCommand]
    private async Task ToggleEditModeAsync()
    {
        loadingService.Show();
        await Task.Yield();

        if (IsEditMode)
        {
            // SyncEditedValuesToStep and RerenderPreview both read the edited view models still
            // held in Fields. Sync runs first, so the step record holds the new values before the
            // image is redrawn.
            IsEditMode = false;
            IsDataLoaded = false;
            errorFieldKey = null;

            SyncEditedValuesToStep();
            RerenderPreview();
        }
        else
        {
            IsEditMode = true;
            await Task.Delay(100);
            LoadFields();
            IsDataLoaded = true;
        }

        await navigation.UpdateNextButtonForEditModeAsync(IsEditMode);
        await navigation.UpdatePageTitleAsync();
        await Task.Delay(100);

        loadingService.Hide();

        // Scrolling runs after the overlay is hidden and targets the first field still in error.
        if (IsEditMode)
        {
            var errorKey = GetFirstErrorFieldKey();

            if (!string.IsNullOrEmpty(errorKey))
            {
                await navigation.ScrollToFieldAsync(errorKey);
            }
        }
    }

    private string? GetFirstErrorFieldKey() => DataFields
        .FirstOrDefault(f => f.HasError)
        ?.FieldKey;

    /// <summary>
    /// When any group exists, only data fields inside groups are returned and top-level data fields
    /// are skipped; otherwise only top-level data fields are returned.
    /// </summary>
    private IEnumerable<StepDataFieldViewModel> DataFields
    {
        get
        {
            if (Fields.OfType<WizardFieldGroup>().Any())
            {
                return Fields.OfType<WizardFieldGroup>()
                    .SelectMany(g => g)
                    .OfType<StepDataFieldViewModel>();
            }

            return Fields.OfType<StepDataFieldViewModel>();
        }
    }

    private static string GetFieldValue(StepDataFieldViewModel vm) => vm.DataFieldViewModel.IsCheckbox
        ? (vm.DataFieldViewModel.IsFieldChecked ? "true" : "false")
        : vm.DataFieldViewModel.Value;

    /// <summary>
    /// Only data fields inside groups count as edited. ToDictionary throws if two of them share a
    /// field key.
    /// </summary>
    private Dictionary<string, StepDataFieldViewModel> GetEditedFields()
    {
        return Fields.OfType<WizardFieldGroup>()
            .SelectMany(g => g.OfType<StepDataFieldViewModel>())
            .ToDictionary(f => f.FieldKey, f => f);
    }

    /// <summary>
    /// Fields without an edited counterpart are kept unchanged. Validators survive only while the
    /// edited field still has an error, so a corrected field drops them.
    /// </summary>
    private void SyncEditedValuesToStep()
    {
        if (wizardStep is not PagePreviewStep previewStep)
        {
            return;
        }

        var editedFields = GetEditedFields();

        var updatedFields = previewStep.Fields.Select(f =>
        {
            if (!editedFields.TryGetValue(f.Key, out var vm))
            {
                return f;
            }

            return f with
            {
                Value = GetFieldValue(vm),
                DisplayValue = vm.DataFieldViewModel.Value,
                HasError = vm.HasError,
                Validators = vm.HasError ? f.Validators : null
            };
        }).ToList();

        // The record is copied with the new field list, so later rerenders and saves see the
        // edited values.
        wizardStep = previewStep with { Fields = updatedFields };
    }

    private void RerenderPreview()
    {
        if (wizardStep is not PagePreviewStep previewStep)
        {
            return;
        }

        // With no background or no render fields there is nothing to draw, and HasAnyError keeps
        // its previous value.
        if (previewStep.BackgroundImageData is null || previewStep.RenderFields is null)
        {
            return;
        }

        var editedFields = GetEditedFields();

        var renderFields = previewStep.RenderFields.Select(rf =>
        {
            // Render fields without a key, or not edited, keep their stored value and error flag.
            if (rf.FieldKey is null || !editedFields.TryGetValue(rf.FieldKey, out var vm))
            {
                return rf;
            }

            return rf with
            {
                Value = GetFieldValue(vm),
                HasError = vm.HasError
            };
        }).ToList();

        HasAnyError = renderFields.Any(rf => rf.HasError);
        BackgroundImageData = PitFormImageRenderer.Render(previewStep.BackgroundImageData, renderFields);
    }

    /// <summary>
    /// Every field's error is cleared first. Each error is then offered to every field view model,
    /// which applies it by key, and the preview is redrawn with the new error state.
    /// </summary>
    public void SetErrors(IReadOnlyDictionary<string, string> errors)
    {
        foreach (var viewModel in Fields)
        {
            viewModel.ClearError();
        }

        foreach (var error in errors)
        {
            foreach (var viewModel in Fields)
            {
                viewModel.SetError(error.Key, error.Value);
            }
        }

        RerenderPreview();
    }

    /// <summary>
    /// Passes a null message for the key to every field view model.
    /// </summary>
    public void ResetFieldError(string fieldKey)
    {
        foreach (var viewModel in Fields)
        {
            viewModel.SetError(fieldKey, null);
        }
    }

    private static List<FieldRenderData> ApplyValidatorsToRenderFields(
        IReadOnlyList<FieldRenderData>? renderFields,
        IReadOnlyList<WizardField> fields)
    {
        if (renderFields is null)
        {
            return [];
        }

        // Example: fields A (HasError) and B (non-empty Validators) give the set {A, B}. A render
        // field keyed C, or with no key, becomes error-free.
        var errorKeys = fields
            .Where(f => f.HasError || !string.IsNullOrEmpty(f.Validators))
            .Select(f => f.Key)
            .ToHashSet();

        return renderFields
            .Select(rf => rf with { HasError = rf.FieldKey is not null && errorKeys.Contains(rf.FieldKey) })
            .ToList();
    }

    /// <summary>
    /// Releases the handler registrations made by LoadFields.
    /// </summary>
    public void Dispose()
    {
        fieldHandlerService.UnregisterAll();
    }

    public void ApplyUpdates(IReadOnlyList<WizardUpdate> updates)
    {
        // The query is deferred, so it is re-run against Fields for every update. Each matching
        // field gets new options first, when supplied, and then always the new value.
        var fields = Fields.ExtractGroupFields()
            .OfType<IUpdatableWizardField>();

        foreach (var update in updates)
        {
            foreach (var field in fields.Where(f => f.FieldKey == update.Name))
            {
                if (update.Options is not null)
                {
                    field.UpdateOptions(update.Options);
                }

                field.UpdateValue(update.Value);
            }
        }
    }
}
