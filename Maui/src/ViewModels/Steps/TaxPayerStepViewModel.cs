/*
 * Drives a wizard step that shows a tax-payer form: it casts the incoming step, builds field view
 * models from its questions through the mapper and registers them with the field handler service.
 * InitializeAsync must come first, because Refresh reuses the sub-wizard flag and error key it
 * stores. Field updates and errors come in through ApplyUpdates, SetErrors and ApplyErrors, and
 * each field decides by key whether an entry is meant for it. Next and Back only forward to the
 * navigation controller, and Dispose unregisters the fields.
 */
using System.Collections.ObjectModel;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsStepsUpdates;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Extensions;
using Maui.Models;
using SharedInterface.Resources.Translations;

namespace Maui.ViewModels.Steps;

public sealed partial class TaxPayerStepViewModel : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel, IStepWithFields, IOverlayStep, IHasPendingOperations
{
    private readonly IWizardFieldMapper _fieldMapper;
    private readonly IWizardNavigationController _navigation;
    private readonly IMetricsService _metricsService;
    private readonly IWizardFieldHandlerService _fieldHandlerService;
    private readonly IPendingOperationsService _pendingOperations;
    
    private ApplicationLogic.Models.WizardsSteps.TaxPayerFormStep? _step;
    private bool _isSubWizard;
    private string? errorFieldKey;
    private System.Windows.Input.ICommand? _nextCommand;
    private System.Windows.Input.ICommand? _backCommand;

    public string Title => CommonResources.FillPersonalData;

    /// <summary>
    /// Looks up a translated label by the enum name and falls back to the raw name when no resource
    /// exists; before initialization it is empty.
    /// </summary>
    public string TaxPayer => _step != null
        ? CommonResources.ResourceManager.GetString(_step.TaxPayerType.ToString()) ?? _step.TaxPayerType.ToString()
        : string.Empty;

    [ObservableProperty] private ObservableCollection<IWizardFieldViewModel> fields = new();
    
    [ObservableProperty] private bool _isEditOverlayVisible;
    [ObservableProperty] private bool _anyFieldHasHelp;
    [ObservableProperty] private System.Windows.Input.ICommand? onEditOverlayTappedCommand;
    
    /// <summary>
    /// Each command is created on first access and then cached, so the same instance is returned
    /// every time.
    /// </summary>
    System.Windows.Input.ICommand IWizardStepViewModel.NextCommand => _nextCommand ??= new AsyncRelayCommand(NextAsync);
    System.Windows.Input.ICommand IWizardStepViewModel.BackCommand => _backCommand ??= new AsyncRelayCommand(BackAsync);

    public TaxPayerStepViewModel(
        IWizardFieldMapper fieldMapper,
        IWizardNavigationController navigation,
        IMetricsService metricsService, 
        IWizardFieldHandlerService fieldHandlerService,
        IPendingOperationsService pendingOperations)
    {
        _fieldMapper = fieldMapper;
        _navigation = navigation;
        _metricsService = metricsService;
        _fieldHandlerService = fieldHandlerService;
        _pendingOperations = pendingOperations;
    }
    
    public Task InitializeAsync(ApplicationLogic.Models.WizardsSteps.IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        _metricsService.RecordStepReached(step.UniqueId);
        
        // A direct cast, so passing any other step type throws InvalidCastException.
        _step = (ApplicationLogic.Models.WizardsSteps.TaxPayerFormStep)step;
        _isSubWizard = isSubWizard;
        // Stored before LoadFields so that the mapping context picks it up.
        this.errorFieldKey = errorFieldKey;
        LoadFields(isSubWizard);
        return Task.CompletedTask;
    }

    public void Refresh(ApplicationLogic.Models.WizardsSteps.IWizardUiStep step)
    {
        _step = (ApplicationLogic.Models.WizardsSteps.TaxPayerFormStep)step;
        // Keeps the sub-wizard flag and error key from the last InitializeAsync.
        LoadFields(_isSubWizard);
    }

    private void LoadFields(bool isSubWizard)
    {
        // Fields are unregistered before the null check, so old fields are released even when no
        // step is loaded.
        _fieldHandlerService.UnregisterAll();
        
        ApplicationLogic.Models.WizardsSteps.TaxPayerFormStep? step = _step;
        if (step == null)
        {
            Fields = new ObservableCollection<IWizardFieldViewModel>();
            return;
        }

        // Check if any field has help text
        var allWizardFields = step.Questions.SelectMany(q => q.Fields).ToList();
        var showHelpColumn = step.Questions.Any(q => q.ShowHelpColumn);
        // The help column is shown only when some question asks for it and at least one visible
        // field has non-blank help; hidden fields with help do not count.
        AnyFieldHasHelp = showHelpColumn && allWizardFields.Any(f => f.Visible && !string.IsNullOrWhiteSpace(f.Help));
        
        var context = new WizardFieldMapContext(isSubWizard, AnyFieldHasHelp, errorFieldKey, false);
        var mappedFields = _fieldMapper.MapStep(step, context).ToList();
        // New fields are registered before the bound collection is replaced.
        _fieldHandlerService.RegisterFields(mappedFields, isSubWizard);
        Fields = new ObservableCollection<IWizardFieldViewModel>(mappedFields);
    }

    public Task WaitForPendingOperationsAsync()
    {
        return _pendingOperations.WaitForPendingOperationsAsync();
    }

    public void SetErrors(IReadOnlyDictionary<string, string> errors)
    {
        // Clears everything first, then offers each error to every top-level field; unlike
        // ApplyErrors, fields nested in groups are not flattened here.
        foreach (var field in Fields)
            field.ClearError();

        foreach (var error in errors)
        {
            foreach (var field in Fields)
            {
                field.SetError(error.Key, error.Value);
            }
        }
    }

    public void ResetFieldError(string fieldKey)
    {
        foreach (var field in Fields)
        {
             // A null error clears only the field whose key matches.
             field.SetError(fieldKey, null);
        }
    }
    
    public void ApplyUpdates(IReadOnlyList<WizardUpdate> updates)
    {
        // Groups are flattened so nested fields get updates too; one field can implement several
        // of these interfaces and is then handled in each matching loop.
        var flatFields = Fields.ExtractGroupFields().ToList();

        var updatable = flatFields.OfType<IUpdatableWizardField>().ToList();
        var groupUpdatable = flatFields.OfType<IGroupUpdatableWizardField>().ToList();
        var questionScoped = flatFields.OfType<IQuestionScopedWizardField>().ToList();

        foreach (var update in updates)
        {
            // handle value/options/visibility updates for regular fields
            foreach (var field in updatable.Where(f => ((IWizardFieldViewModel)f).FieldKey == update.Name))
            {
                // Options are replaced only when the update carries some; value and visibility are
                // always applied, e.g. an update with empty Options still sets Value and Visible.
                if (update.Options is { Count: > 0 })
                    field.UpdateOptions(update.Options, update.PriorityOptions, update.PriorityHeader);
                
                field.UpdateValue(update.Value);
                field.UpdateVisibility(update.Visible);
            }

            // handle group updates
            foreach (var group in groupUpdatable.Where(g => g.HandlesKey(update.Name)))
            {
                group.ApplyUpdate(update);
            }

            // handle question visibility updates
            foreach (var question in questionScoped.Where(f => f.QuestionKey == update.Name))
            {
                question.SetQuestionVisibility(update.Visible);
            }
        }
    }

    public void ApplyErrors(IReadOnlyDictionary<string, string> errors)
    {
        foreach (var field in Fields.ExtractGroupFields())
        {
            // Every flattened field receives either its own message or null, so fields missing
            // from the dictionary have their errors cleared.
            field.SetError(field.FieldKey, errors.TryGetValue(field.FieldKey, out var e) ? e : null);
        }
    }

    public void Dispose()
    {
        // Releases the fields registered by the last LoadFields.
        _fieldHandlerService.UnregisterAll();
    }

    private async Task NextAsync() => await _navigation.NextAsync();
    private async Task BackAsync() => await _navigation.BackAsync();
}
