/*
 * Backs one wizard step screen. InitializeAsync records the step as reached, stores the step, its
 * sub-wizard flag and error key, and calls LoadFields. LoadFields turns the step's questions into
 * field view models through the mapper and registers them with the field handler service. Later
 * calls push server updates and error messages into those fields or raise ErrorRevealRequested
 * with the fields of the first question that has an error. The Next and Back commands pass
 * straight to the navigation controller, and Dispose unregisters the fields.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Maui.Abstraction;
using Maui.Extensions;
using Maui.Models;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Maui.ViewModels.Steps;

public partial class WizardStepViewModel : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel, IStepWithFields, IOverlayStep, IHasPendingOperations, IStepWithErrorReveal
{
    private readonly IWizardFieldMapper fieldMapper;
    private readonly IWizardNavigationController navigation;
    private readonly IMetricsService metricsService;
    private readonly IWizardFieldHandlerService fieldHandlerService;
    private readonly IPendingOperationsService pendingOperationsService;
    /// <summary>
    /// Stays null until InitializeAsync or Refresh sets it; while it is null, LoadFields leaves
    /// Fields empty.
    /// </summary>
    private IWizardUiStep? wizardStep;
    private bool isSubWizard;
    /// <summary>
    /// Kept so that Refresh can rebuild the fields with the same error key that InitializeAsync was
    /// given.
    /// </summary>
    private string? errorFieldKey;
    [ObservableProperty] private ObservableCollection<IWizardFieldViewModel> fields = [];
    [ObservableProperty] private IReadOnlyList<FormQuestion> questions = [];
    [ObservableProperty] private string title = string.Empty;
    [ObservableProperty] private bool anyFieldHasHelp;
    [ObservableProperty] private string formName = string.Empty;
    [ObservableProperty] private bool isDebug;
    [ObservableProperty] private bool isEditOverlayVisible;
    [ObservableProperty] private ICommand? onEditOverlayTappedCommand;

    public event EventHandler<IReadOnlyList<IWizardFieldViewModel>>? ErrorRevealRequested;

    /// <summary>
    /// Created on first read and cached, so bindings always see the same command instance.
    /// </summary>
    public ICommand NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);
    private ICommand? nextCommand;
    public ICommand BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);
    private ICommand? backCommand;
    ICommand IWizardStepViewModel.NextCommand => NextCommand;
    ICommand IWizardStepViewModel.BackCommand => BackCommand;

    public WizardStepViewModel(
        IWizardFieldMapper fieldMapper,
        IWizardNavigationController navigation,
        IMetricsService metricsService,
        IWizardFieldHandlerService fieldHandlerService,
        IPendingOperationsService pendingOperationsService)
    {
        this.fieldMapper = fieldMapper;
        this.navigation = navigation;
        this.metricsService = metricsService;
        this.fieldHandlerService = fieldHandlerService;
        this.pendingOperationsService = pendingOperationsService;
    }

    public virtual async Task InitializeAsync(IWizardUiStep wizardStep, bool isSubWizard, string? errorFieldKey = null)
    {
        // Only InitializeAsync records the step as reached; Refresh rebuilds the fields without
        // touching metrics.
        metricsService.RecordStepReached(wizardStep.UniqueId);

        this.wizardStep = wizardStep;
        this.isSubWizard = isSubWizard;
        this.errorFieldKey = errorFieldKey;

        Title = wizardStep.Title;
        LoadFields();
    }

    /// <summary>
    /// Swaps the step but reuses isSubWizard and errorFieldKey from the last InitializeAsync, or
    /// false and null if it never ran.
    /// </summary>
    public void Refresh(IWizardUiStep step)
    {
        wizardStep = step;
        LoadFields();
    }

    private void LoadFields()
    {
        // Unregisters first so the old field view models do not stay registered after they are
        // replaced or cleared.
        fieldHandlerService.UnregisterAll();

        if (wizardStep == null)
        {
            Fields = [];
            return;
        }

        var questionStep = wizardStep as QuestionFormStep;
        var allFields = questionStep?.Questions.SelectMany(q => q.Fields).ToList() ?? [];
        // A step that is not a QuestionFormStep gets true here, but allFields is then empty, so
        // AnyFieldHasHelp still comes out false. A form whose questions all hide the help column
        // gets false even when fields have help text.
        var hasQuestionHelpColumn = questionStep?.Questions.Any(q => q.ShowHelpColumn) ?? true;

        AnyFieldHasHelp = hasQuestionHelpColumn && allFields.Any(f => f.Visible && !string.IsNullOrWhiteSpace(f.Help));

        var context = new WizardFieldMapContext(isSubWizard, AnyFieldHasHelp, errorFieldKey, false);

        var wizardFields = fieldMapper.MapStep(wizardStep, context).ToList();
        fieldHandlerService.RegisterFields(wizardFields, isSubWizard);
        Fields = new ObservableCollection<IWizardFieldViewModel>(wizardFields);

        if (wizardStep is QuestionFormStep formStep)
            Questions = formStep.Questions;
        else
            Questions = Array.Empty<FormQuestion>();
    }

    public Task WaitForPendingOperationsAsync() => pendingOperationsService.WaitForPendingOperationsAsync();

    /// <summary>
    /// Clears every top-level field, then hands each error to every field with its key, so any
    /// matching by key happens inside SetError. It walks Fields directly, while ApplyErrors walks
    /// ExtractGroupFields.
    /// </summary>
    public void SetErrors(IReadOnlyDictionary<string, string> errors)
    {
        foreach (var field in Fields) field.ClearError();
        foreach (var error in errors)
            foreach (var field in Fields)
                field.SetError(error.Key, error.Value);
    }

    /// <summary>
    /// Sends a null message for this key to every top-level field.
    /// </summary>
    public void ResetFieldError(string fieldKey)
    {
        foreach (var field in Fields) field.SetError(fieldKey, null);
    }

    /// <summary>
    /// Takes the first field with an error in display order and collects every field under the same
    /// question key. For example, two fields under question "q1" are both sent with the event. It
    /// runs synchronously and always returns a completed task.
    /// </summary>
    public Task RevealFirstErrorAsync()
    {
        var firstError = Fields.FirstOrDefault(field => field.HasError);
        if (firstError is null) return Task.CompletedTask;

        var questionKey = QuestionKeyOf(firstError);
        var affected = Fields.Where(field => QuestionKeyOf(field) == questionKey).ToList();
        ErrorRevealRequested?.Invoke(this, affected);
        return Task.CompletedTask;
    }

    /// <summary>
    /// A field that is not question-scoped is grouped by its own FieldKey.
    /// </summary>
    private static string QuestionKeyOf(IWizardFieldViewModel field) 
        => (field as IQuestionScopedWizardField)?.QuestionKey ?? field.FieldKey;

    public void ApplyUpdates(IReadOnlyList<WizardUpdate> updates)
    {
        var allFields = Fields.ExtractGroupFields().ToList();
        var updatableFields = allFields.OfType<IUpdatableWizardField>().ToList();
        var groupUpdatableFields = allFields.OfType<IGroupUpdatableWizardField>().ToList();
        var questionScopedFields = allFields.OfType<IQuestionScopedWizardField>().ToList();

        foreach (var update in updates)
        {
            // Options are replaced only when the update carries them. Value and visibility are
            // always overwritten, including when they are null or false.
            foreach (var field in updatableFields.Where(f => ((IWizardFieldViewModel)f).FieldKey == update.Name))
            {
                if (update.Options != null)
                    field.UpdateOptions(update.Options, (IReadOnlyCollection<string>?)null, (PriorityHeader?)null);

                field.UpdateValue(update.Value);
                field.UpdateVisibility(update.Visible);
            }

            foreach (var field in groupUpdatableFields.Where(g => g.HandlesKey(update.Name)))
                field.ApplyUpdate(update);

            // An update whose name equals a question key shows or hides that whole question.
            foreach (var question in questionScopedFields.Where(f => f.QuestionKey == update.Name))
                question.SetQuestionVisibility(update.Visible);
        }
    }

    /// <summary>
    /// Every field gets the message for its own key or null. With errors {"age": "Required"}, the
    /// age field shows "Required" and every other field is cleared.
    /// </summary>
    public void ApplyErrors(IReadOnlyDictionary<string, string> errors)
    {
        foreach (var field in Fields.ExtractGroupFields())
            field.SetError(field.FieldKey, errors.TryGetValue(field.FieldKey, out var error) ? error : null);
    }

    /// <summary>
    /// Unregisters the fields without clearing Fields.
    /// </summary>
    public void Dispose()
    {
        fieldHandlerService.UnregisterAll();
    }

    private async Task NextAsync() => await navigation.NextAsync();
    private async Task BackAsync() => await navigation.BackAsync();
}
