/*
 * Represents one wizard field on a step, keeping its key, step id and a copy of its WizardField
 * record, while display is handled by the injected DataFieldViewModel. Initialize must run before
 * any edit or checkbox change, because both paths read the key, step id and data type it sets. A
 * checkbox toggle or an edited value is turned into an input by the factory and sent to the value
 * service. The returned field updates, errors and version are then handed to the navigation
 * controller. Fields flagged as needing a sub-wizard start one instead of opening the edit modal,
 * and UpdateValue and SetError accept changes from outside.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsStepsUpdates;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.ViewModels.Wizard;
using Microsoft.Extensions.Logging;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Maui.Resources.Translations.Status;

namespace Maui.ViewModels.Steps;

public partial class StepDataFieldViewModel : ObservableObject, IWizardFieldViewModel, IUpdatableWizardField, IFormFieldKey
{
    private readonly IWizardFlowService _wizardFlowService;
    private readonly IWizardNavigationController _navigation;
    private readonly IModalNavigationService _editNavigation;
    private readonly INavigationService _navigationService;
    private readonly ILoadingService _loadingService;
    private readonly IWizardValueService _wizardValueService;
    private readonly IWizardInputFactory _wizardInputFactory;
    private readonly ILogger<StepDataFieldViewModel> _logger;
    private readonly IDialogService _dialogService;
        
    private string _stepId;
    private bool _isSubWizard = false;
    private bool _requireSubwizard;
    private WizardField _wizardField;

    public string FieldKey { get; private set; } = string.Empty;
        
    public DataFieldViewModel DataFieldViewModel { get; }
    
    /// <summary>
    /// Observable, so bound views refresh when the error state changes through Initialize, SetError
    /// or ClearError.
    /// </summary>
    [ObservableProperty] private bool _hasError;
    
    public StepDataFieldViewModel(
        IWizardFlowService wizardFlowService, 
        IWizardNavigationController navigation,
        IModalNavigationService editNavigation,
        INavigationService navigationService,
        ILoadingService loadingService,
        IWizardValueService wizardValueService, 
        IWizardInputFactory wizardInputFactory, 
        ILogger<StepDataFieldViewModel> logger, 
        IDialogService dialogService,
        DataFieldViewModel dataFieldViewModel)
    {
        _wizardFlowService = wizardFlowService;
        _navigation = navigation;
        _editNavigation = editNavigation;
        _navigationService = navigationService;
        _loadingService = loadingService;
        _wizardValueService = wizardValueService;
        _wizardInputFactory = wizardInputFactory;
        _logger = logger;
        _dialogService = dialogService;
        DataFieldViewModel = dataFieldViewModel;
    }

    public void Initialize(WizardField wizardField, string stepId, string errorFieldKey, bool isSubWizard, bool isLastField)
    {
        FieldKey = wizardField.Key;
        _stepId = stepId;
        _isSubWizard = isSubWizard;
        _requireSubwizard = wizardField.RequireSubwizard;
        _wizardField = wizardField;
        
        // True when the record is flagged, when it carries any Validators text, or when its key
        // equals errorFieldKey; e.g. errorFieldKey "name" and Key "name" gives true even if the
        // record's HasError is false.
        HasError = wizardField.HasError || !string.IsNullOrEmpty(wizardField.Validators) || (!string.IsNullOrEmpty(errorFieldKey) && wizardField.Key == errorFieldKey);

        // CheckboxChanged is handed to the inner view model as its callback, so checkbox toggles
        // come back here to be saved.
        DataFieldViewModel.Initialize(wizardField, isLastField, CheckboxChanged);
    }

    private void CheckboxChanged(bool value)
    {
        // The callback is synchronous, so the save is started and discarded; failures inside its
        // try block are logged and shown as an alert rather than returned here.
        _ = SetCheckboxValueAsync(value);
    }
    
    private async Task SetCheckboxValueAsync(bool value)
    {
        // bool.ToString gives "True"/"False", so it is lowercased to send "true" or "false".
        var input = _wizardInputFactory.CreateInput(_stepId, FieldKey, value.ToString().ToLower(), DataFieldViewModel.DataType);

        try
        {
            var applyResult = await _wizardValueService.SetValueAsync(input, _isSubWizard);

            // Updates are applied only when the result is a FieldStepUpdate with at least one
            // entry; other update types or an empty list skip this.
            if (applyResult.Update is FieldStepUpdate { Updates.Count: > 0 } fieldUpdate)
            {
                _navigation.ApplyFieldUpdates(fieldUpdate.Updates, applyResult.Errors, applyResult.Version);
            }
            
            // Runs after every successful save, including when the error dictionary is empty.
            _navigation.SetFieldErrors(applyResult.Errors);

            if (applyResult.Errors.Count > 0)
            {
                // All error messages are joined with blank lines into one alert.
                await _dialogService.ShowAlertAsync(string.Join("\n\n", applyResult.Errors.Values), "OK",
                    IconType.Info);
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to set checkbox value async");
            // Hides any loading indicator still showing before the failure alert appears.
            _loadingService.Hide();
            await _dialogService.ShowAlertAsync(ErrorResources.SetValueError, "OK", IconType.Info);
        }
    }
    
    /// <summary>
    /// The toolkit generates an EditCommand property from this method for the view to bind to.
    /// </summary>
    [RelayCommand]
    private async Task EditAsync()
    {
        if (_requireSubwizard)
        {
            // The finally hides the loading indicator even if preparing or running the sub-wizard
            // throws, and the return keeps the edit modal from opening.
            _loadingService.Show();
            try
            {
                _wizardFlowService.PrepareSubWizard(FieldKey);
                await _navigation.RunSubWizardAsync();
            }
            finally
            {
                _loadingService.Hide();
            }
            return;
        }
        
        // SaveEditedValue is passed as the callback that receives the edited string.
        await _editNavigation.OpenEditFieldAsync(_wizardField, SaveEditedValue);
    }

    private async Task SaveEditedValue(string value)
    {
        var input = _wizardInputFactory.CreateInput(_stepId, FieldKey, value, DataFieldViewModel.DataType);
        
        try
        {
            var applyResult = await _wizardValueService.SetValueAsync(input, _isSubWizard);
        
            if(applyResult.Update is FieldStepUpdate { Updates.Count: > 0 } fieldUpdate)
            {
                _navigation.ApplyFieldUpdates(fieldUpdate.Updates, applyResult.Errors, applyResult.Version);
            }

            // The yield and 50 ms delay run before the modal is popped, and field errors are set
            // only after it has closed.
            await Task.Yield();
            await Task.Delay(50);
            await _navigationService.PopModalAsync(true);
            _navigation.SetFieldErrors(applyResult.Errors);

            if (applyResult.Errors.Count > 0)
                await _dialogService.ShowAlertAsync(string.Join("\n\n", applyResult.Errors.Values), "OK", IconType.Info);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to set value async");
            await _dialogService.ShowAlertAsync(ErrorResources.SetValueError, "OK", IconType.Info);
        }
    }
    
    public void UpdateValue(string newValue)
    {
        DataFieldViewModel.UpdateValue(newValue);
        
        // Before Initialize the record is null, so only the inner view model is updated.
        if (_wizardField != null)
        {
            // Maps the raw value to its option label when one exists; e.g. options {"1": "Yes"}
            // and newValue "1" gives "Yes", while an unknown or null value is shown as is.
            string? displayValue = _wizardField.Options is not null && newValue is not null && _wizardField.Options.TryGetValue(newValue, out var label)
                ? label
                : newValue;
            // The with expression builds a new record, so a later edit opens with the current
            // value and label.
            _wizardField = _wizardField with { Value = newValue, DisplayValue = displayValue  };
        }
    }

    public void UpdateOptions(IReadOnlyDictionary<string, string> options, IReadOnlyCollection<string>? priorityOptions = null, PriorityHeader? priorityHeader = null)
    {
        
    }

    public void UpdateVisibility(bool visible)
    {
       
    }

    public void SetError(string fieldKey, string? error)
    {
        // Errors are sent to every field, so each one ignores keys other than its own; a null
        // error clears the flag.
        if(FieldKey != fieldKey)
            return;
        
        HasError = error != null;
    }

    public void ClearError()
    {
        HasError = false;
    }
}
