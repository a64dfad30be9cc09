/*
 * Decides whether the user may leave the wizard and saves the declaration on request.
 * ConfirmUnsavedChangesAsync allows leaving when no wizard page is on top or nothing is unsaved;
 * otherwise it asks through the close modal and may continue into PromptSaveAsync. PromptSaveAsync
 * requires credentials, asks for a name only for a declaration not yet saved, then SaveAsync
 * uploads, saves through the decorator and waits for the success dialog to close. True tells the
 * caller to proceed.
 */
using ApplicationLogic.Abstraction;
using Maui.Abstraction;
using Maui.Enums;
using Maui.Pages;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using System.Linq;

namespace Maui.Services;

internal sealed class WizardSaveFlowService(
    IDesktopModalNavigationService modalNavigationService,
    IWizardFlowService wizardFlowService,
    IAsyncWizardFlowServiceDecorator asyncWizardFlowService,
    IVeldaniaService veldaniaService,
    IAuthService authService,
    IDeviceIdentifierProvider deviceIdentifierProvider,
    IDialogService dialogService) : IWizardSaveFlowService
{
    public async Task<bool> ConfirmUnsavedChangesAsync()
    {
        if (!IsWizardActive())
        {
            return true;
        }

        if (!wizardFlowService.HasUnsavedChanges())
        {
            return true;
        }

        var decision = await modalNavigationService.OpenClosePitModalAsync();
        if (decision == ClosePitDecision.Cancel)
        {
            return false;
        }

        // Any decision other than Cancel and SaveAndClose lets the caller proceed without saving.
        if (decision != ClosePitDecision.SaveAndClose)
        {
            return true;
        }

        return await PromptSaveAsync();
    }
    
    public async Task<bool> PromptSaveAsync()
    {
        // The login modal opens only when no credentials are held, and a false result from it
        // cancels the save.
        if (!authService.HasCredentials &&
            !await modalNavigationService.OpenLoginModalAsync())
        {
            return false;
        }

        var isDeclarationSaved = veldaniaService.IsDeclarationSaved();
        // For an unsaved declaration, a null name from the modal means the user cancelled.
        // SaveAsync therefore gets null only for a declaration that was already saved.
        var pitName = isDeclarationSaved
            ? null
            : await modalNavigationService.OpenSavePitModalAsync();
        if (!isDeclarationSaved && pitName == null)
        {
            return false;
        }

        return await SaveAsync(pitName);
    }

    private static bool IsWizardActive() =>
        Shell.Current.Navigation.NavigationStack.LastOrDefault() is WizardFlowPage;

    private async Task<bool> SaveAsync(string? pitName)
    {
        if (pitName is not null)
        {
            asyncWizardFlowService.SetCurrentDraftDisplayName(pitName);
        }
        
        var deviceIdTask = deviceIdentifierProvider.GetAsync();
        var deviceId = await deviceIdTask;
        // The upload runs on a thread-pool thread. The decorator's SaveAsync runs after it
        // whatever the upload outcome.
        var upload = await System.Threading.Tasks.Task.Run(() =>
            veldaniaService.UploadDeclarationAsync(pitName, deviceId));
        await asyncWizardFlowService.SaveAsync();

        // On failure the local save has already run. Only the alert is shown and false is
        // returned.
        if (upload.IsFailure)
        {
            await dialogService.ShowAlertAsync(upload.Error.Text);
            return false;
        }

        // The caller goes on (closing the wizard, say) once the saved dialog is closed.
        var closed = new TaskCompletionSource();
        await modalNavigationService.OpenInfoModalAsync(
            CommonResources.CloudSaveTitle,
            CommonResources.DeclarationSavedSuccessfully,
            closed.SetResult);
        await closed.Task;
        return true;
    }
}
