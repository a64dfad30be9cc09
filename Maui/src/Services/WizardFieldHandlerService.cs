/*
 * Connects the view models of the current wizard step to the wizard flow services, subscribing to
 * their events in RegisterFields and detaching them in UnregisterAll. Value changes from question
 * fields, radio groups and month selectors pass through the pending operations service under the
 * field key, then go to the field controller or value service. Errors are written back only while
 * the field is still registered and no transition is running. Edit, delete, sub-wizard and
 * next-step requests first update the flow service, then have the navigation controller load the
 * resulting step or run a sub-wizard.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using Maui.Abstraction;
using Maui.ViewModels.Wizard;
using Microsoft.Extensions.Logging;

namespace Maui.Services;

public sealed class WizardFieldHandlerService : IWizardFieldHandlerService
{
    private readonly IPendingOperationsService pendingOperationsService;
    private readonly IWizardFieldController fieldController;
    private readonly IAsyncWizardFlowServiceDecorator wizardFlowService;
    private readonly IAsyncSubWizardFlowServiceDecorator subWizardFlowService;
    private readonly IWizardValueService wizardValueService;
    private readonly IWizardNavigationController navigation;
    private readonly ILogger<WizardFieldHandlerService> logger;

    /// <summary>
    /// Set by every RegisterFields call and used for all registered radio and month fields,
    /// including any left from an earlier call.
    /// </summary>
    private bool isSubWizard;

    /// <summary>
    /// Fields whose events are hooked; also checked so results arriving after a field was
    /// unregistered are not written to it.
    /// </summary>
    private readonly List<IWizardFieldViewModel> currentFields = new();

    public WizardFieldHandlerService(
        IPendingOperationsService pendingOperationsService,
        IWizardFieldController fieldController,
        IAsyncWizardFlowServiceDecorator wizardFlowService,
        IAsyncSubWizardFlowServiceDecorator subWizardFlowService,
        IWizardValueService wizardValueService,
        IWizardNavigationController navigation,
        ILogger<WizardFieldHandlerService> logger)
    {
        this.pendingOperationsService = pendingOperationsService;
        this.fieldController = fieldController;
        this.wizardFlowService = wizardFlowService;
        this.subWizardFlowService = subWizardFlowService;
        this.wizardValueService = wizardValueService;
        this.navigation = navigation;
        this.logger = logger;
    }

    /// <summary>
    /// Appends to the existing list rather than replacing it, so fields from a previous step stay
    /// subscribed until UnregisterAll runs.
    /// </summary>
    public void RegisterFields(IEnumerable<IWizardFieldViewModel> fields, bool isSubWizard)
    {
        this.isSubWizard = isSubWizard;

        foreach (IWizardFieldViewModel field in fields)
        {
            currentFields.Add(field);
            SubscribeField(field);
        }
    }

    public void UnregisterAll()
    {
        foreach (IWizardFieldViewModel field in currentFields)
        {
            UnsubscribeField(field);
        }

        currentFields.Clear();
    }

    private void SubscribeField(IWizardFieldViewModel field)
    {
        // Type checks are exclusive and tried in order; a field matching none is still stored but
        // gets no handlers.
        if (field is QuestionFieldViewModel questionField)
        {
            questionField.ValueChanged += OnFieldValueChanged;
            questionField.EditRequested += OnEditRequested;
            questionField.DeleteRequested += OnDeleteRequested;
            questionField.SubWizardRequested += OnSubWizardRequested;
            questionField.NextStepRequested += OnNextStepRequested;
            questionField.FilePickRequested += OnFilePickRequested;
        }
        else if (field is InputFormEntryViewModel entryField)
        {
            entryField.EditRequested += OnEntryEditRequested;
            entryField.DeleteRequested += OnEntryDeleteRequested;
        }
        else if (field is QuestionRadioGroupViewModel radioGroup)
        {
            radioGroup.ValueChanged += OnRadioGroupValueChanged;
        }
        else if (field is QuestionMonthSelectorViewModel monthSelector)
        {
            monthSelector.MonthChanged += OnMonthChanged;
        }
    }

    private void UnsubscribeField(IWizardFieldViewModel field)
    {
        if (field is QuestionFieldViewModel questionField)
        {
            questionField.ValueChanged -= OnFieldValueChanged;
            questionField.EditRequested -= OnEditRequested;
            questionField.DeleteRequested -= OnDeleteRequested;
            questionField.SubWizardRequested -= OnSubWizardRequested;
            questionField.NextStepRequested -= OnNextStepRequested;
            questionField.FilePickRequested -= OnFilePickRequested;
        }

        if (field is InputFormEntryViewModel entryField)
        {
            entryField.EditRequested -= OnEntryEditRequested;
            entryField.DeleteRequested -= OnEntryDeleteRequested;
        }
        else if (field is QuestionRadioGroupViewModel radioGroup)
        {
            radioGroup.ValueChanged -= OnRadioGroupValueChanged;
        }
        else if (field is QuestionMonthSelectorViewModel monthSelector)
        {
            monthSelector.MonthChanged -= OnMonthChanged;
        }

        (field as IDisposable)?.Dispose();
    }

    private async Task OnFieldValueChanged(QuestionFieldViewModel field, string value)
    {
        // Routes the change through the pending operations service under the field's key; the work
        // itself is done in ExecuteFieldValueChangeAsync.
        await pendingOperationsService.TrackAsync(field.FieldKey, () => ExecuteFieldValueChangeAsync(field, value));
    }

    private async Task ExecuteFieldValueChangeAsync(QuestionFieldViewModel field, string value)
    {
        try
        {
            string? error;
            // The field's own IsSubWizard picks the target here, not the service-wide flag used by
            // radio and month changes.
            if (field.IsSubWizard)
            {
                error = await fieldController.SetSubwizardFieldValueAsync(field.StepId, field.Field.Key, value);
            }
            else
            {
                error = await fieldController.SetWizardFieldValueAsync(field.StepId, field.Field.Key, value);
            }

            // Skips writing errors during a transition or after the field was unregistered, since
            // the view model may then belong to a step no longer shown.
            if (!pendingOperationsService.IsTransitioning)
            {
                if (currentFields.Contains(field))
                {
                    // A null error clears the error state; any other value, even an empty string,
                    // marks the field as failing.
                    field.HasError = error is not null;
                    field.ErrorDialogMessage = error;
                }
            }
        }
        catch (Exception e)
        {
            // Failures are only logged, and the field keeps its previous error state.
            logger.LogError(e, "Failed to execute field value change async");
        }
    }

    private async Task OnRadioGroupValueChanged(QuestionRadioGroupViewModel radioGroup, string value)
    {
        await pendingOperationsService.TrackAsync(radioGroup.FieldKey, () => ExecuteRadioGroupValueChangeAsync(radioGroup, value));
    }

    private async Task ExecuteRadioGroupValueChangeAsync(QuestionRadioGroupViewModel radioGroup, string value)
    {
        try
        {
            // With single-field options the chosen value is sent under the group's key; otherwise
            // the chosen value is itself a field key set to "true", e.g. option "a" gives input
            // ("a", "true").
            QuestionFormInput input = radioGroup.IsSingleFieldOptions
                ? new QuestionFormInput(radioGroup.FieldKey, value)
                : new QuestionFormInput(value, "true");
            StepApplyResult result = await wizardValueService.SetValueAsync(input, isSubWizard);

            // Only a field update with at least one change is forwarded, together with the errors
            // and version of the same result.
            if (result.Update is FieldStepUpdate fieldUpdate && fieldUpdate.Updates.Count > 0)
            {
                navigation.ApplyFieldUpdates(fieldUpdate.Updates, result.Errors, result.Version);
            }

            if (!pendingOperationsService.IsTransitioning)
            {
                if (currentFields.Contains(radioGroup))
                {
                    // Errors are replaced, not merged: all are cleared, then each key from the
                    // result is set.
                    radioGroup.ClearError();
                    foreach (KeyValuePair<string, string> error in result.Errors)
                    {
                        radioGroup.SetError(error.Key, error.Value);
                    }
                }
            }

            // Runs after every main-wizard radio change on the first step; sub-wizards and later
            // steps never call RequestNextAttention.
            if (!isSubWizard && await wizardFlowService.IsFirstStepAsync())
            {
                navigation.RequestNextAttention();
            }
        }
        catch (Exception e)
        {
            logger.LogError(e, "Failed to set radio value async");
        }
    }

    private async Task OnMonthChanged(string key, string value)
    {
        await pendingOperationsService.TrackAsync(key, () => ExecuteMonthChangeAsync(key, value));
    }

    /// <summary>
    /// Unlike radio changes, the result is discarded: no errors or field updates are applied.
    /// </summary>
    private async Task ExecuteMonthChangeAsync(string key, string value)
    {
        try
        {
            QuestionFormInput input = new(key, value);
            if (isSubWizard)
            {
                await subWizardFlowService.SetValueAsync(input);
            }
            else
            {
                await wizardFlowService.SetValueAsync(input);
            }
        }
        catch (Exception e)
        {
            logger.LogError(e, "Failed to change month selection");
        }
    }

    private async Task OnFilePickRequested(string filePath)
    {
        // Takes the first registered question field that is a file dialog; with none the path is
        // dropped, and with several only the first receives it.
        var fileField = currentFields.OfType<QuestionFieldViewModel>().FirstOrDefault(f => f.IsFileDialog);

        if (fileField != null)
        {
            // Reuses the normal value-change path, so the path is tracked and error-marked like a
            // typed value.
            await OnFieldValueChanged(fileField, filePath);
        }
    }

    /// <summary>
    /// Navigation requests are not routed through the pending operations service, and exceptions
    /// are not caught in these handlers.
    /// </summary>
    private async Task OnSubWizardRequested(string key)
    {
        await wizardFlowService.PrepareSubWizardAsync(key);
        await navigation.RunSubWizardAsync();
    }
    
    private async Task OnNextStepRequested(string key)
    {
        await wizardFlowService.ClickNextStepAnswerAsync(key);
        await navigation.LoadCurrentStepAsync();
    }
    
    private async Task OnEditRequested(string key)
    {
        await wizardFlowService.PrepareSubWizardAsync(key);
        // The edit mode is set before the step loads, and the current step is loaded instead of
        // running the sub-wizard.
        navigation.SetPitAdditionMode(PitAdditionMode.Edit);
        await navigation.LoadCurrentStepAsync();
    }

    /// <summary>
    /// Makes the same two calls as OnSubWizardRequested.
    /// </summary>
    private async Task OnDeleteRequested(string key)
    {
        await wizardFlowService.PrepareSubWizardAsync(key);
        await navigation.RunSubWizardAsync();
    }

    /// <summary>
    /// Entry events carry an int key, unlike the string keys of question fields.
    /// </summary>
    private async Task OnEntryEditRequested(int key)
    {
        await wizardFlowService.EditFormEntryAsync(key);
        await navigation.LoadCurrentStepAsync();
    }

    private async Task OnEntryDeleteRequested(int key)
    {
        // Deletes the entry, then runs a sub-wizard rather than reloading the current step as the
        // entry edit does.
        await wizardFlowService.DeleteFormEntryAsync(key);
        await navigation.RunSubWizardAsync();
    }
}
