/*
 * Sends one text value to the main wizard flow or the sub-wizard flow and either returns that
 * field's own validation message or passes the resulting field updates on to the navigation
 * controller. Both methods clear the field's shown error, build the input through the factory as
 * FieldType.Text, and await the chosen flow decorator. Any exception is logged and turned into a
 * generic alert. A null result means the edited field has no error to show, and it is also what a
 * caught failure returns.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using Maui.Abstraction;
using Maui.Resources.Translations.Status;
using Microsoft.Extensions.Logging;

namespace Maui.Services;

public class WizardFieldValueService(
    IAsyncWizardFlowServiceDecorator wizardFlowService,
    IAsyncSubWizardFlowServiceDecorator subWizardFlowService,
    IWizardNavigationController navigation,
    IWizardInputFactory wizardInputFactory,
    ILogger<WizardFieldValueService> logger,
    IDialogService dialogService) : IWizardFieldController
{
    public async Task<string?> SetWizardFieldValueAsync(string stepId, string fieldKey, string value)
    {
        // This runs outside the try block, so an exception here reaches the caller rather than the
        // alert.
        navigation.ResetFieldError(fieldKey);
        
        try
        {
            var input = wizardInputFactory.CreateInput(stepId, fieldKey, value, FieldType.Text);
            var result = await wizardFlowService.SetValueAsync(input);

            // Only the edited field's error returns early. Errors keyed to other fields go on to
            // ApplyFieldUpdates below, so Errors {"b": "x"} for fieldKey "a" is applied, not
            // returned.
            if (result.Errors.Count > 0 && result.Errors.TryGetValue(fieldKey, out var error))
            {
                return error;
            }

            // Updates are applied only when the flow returns a FieldStepUpdate, and any other
            // update type is ignored here.
            if (result.Update is FieldStepUpdate fieldUpdate)
            {
                navigation.ApplyFieldUpdates(fieldUpdate.Updates, result.Errors, result.Version);
            }

        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to set wizard field value async");
            await dialogService.ShowAlertAsync(ErrorResources.SetValueError);
        }
        
        // Success and a caught failure both end here, so the return value alone cannot tell them
        // apart.
        return null;
    }

    public async Task<string?> SetSubwizardFieldValueAsync(string stepId, string fieldKey, string value)
    {
        try
        {
            // Unlike SetWizardFieldValueAsync, this call is inside the try block, so a failure
            // here is logged and alerted instead of propagating.
            navigation.ResetFieldError(fieldKey);

            var input = wizardInputFactory.CreateInput(stepId, fieldKey, value, FieldType.Text);
            var result = await subWizardFlowService.SetValueAsync(input);

            if (result.Errors.Count > 0 && result.Errors.TryGetValue(fieldKey, out var error))
            {
                return error;
            }

            if (result.Update is FieldStepUpdate fieldUpdate)
            {
                navigation.ApplyFieldUpdates(fieldUpdate.Updates, result.Errors, result.Version);
            }

        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to set subwizard field value async");
            await dialogService.ShowAlertAsync(ErrorResources.SetValueError);
        }

        return null;
    }
}
