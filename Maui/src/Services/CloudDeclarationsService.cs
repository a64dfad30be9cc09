/*
 * Opens a saved cloud declaration in a fixed order: confirm unsaved changes, ensure login, pick,
 * download, load into the wizard, then navigate. A declined step ends the flow silently, while a
 * failed download or load shows an alert with its error instead.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using Maui.Abstraction;

namespace Maui.Services;

/// <summary>
/// Coordinates cloud declaration picker with platform UI and navigation services.
/// </summary>
internal sealed class CloudDeclarationsService(
    IDesktopModalNavigationService modalNavigationService,
    IWizardNavigationService wizardNavigationService,
    IWizardSaveFlowService wizardSaveFlowService,
    IAsyncWizardFlowServiceDecorator asyncWizardFlowService,
    IVeldaniaService veldaniaService,
    IAuthService authService,
    IDialogService dialogService) : ICloudDeclarationsService
{
    /// <summary>
    /// Shows the saved-declarations picker, downloads the chosen declaration, and opens it in the wizard.
    /// </summary>
    public async Task OpenSavedDeclarationAsync()
    {
        if (!await wizardSaveFlowService.ConfirmUnsavedChangesAsync())
        {
            return;
        }

        // The login modal opens only when no credentials are held, and its false result ends the
        // flow before the picker appears.
        if (!authService.HasCredentials && !await modalNavigationService.OpenLoginModalAsync())
        {
            return;
        }

        var declaration = await modalNavigationService.OpenSavedDeclarationsModalAsync();
        if (declaration is null)
        {
            return;
        }

        // Task.Run starts the download on a thread-pool thread, so the awaited call begins off the
        // calling UI thread.
        var downloadResult = await Task.Run(() =>
            veldaniaService.DownloadDeclarationAsync(declaration.Token, CancellationToken.None));
        if (downloadResult.IsFailure)
        {
            await dialogService.ShowAlertAsync(downloadResult.Error, "OK", IconType.ExclamationCircle);
            return;
        }

        // The description and token of the picked declaration go to the wizard together with the
        // downloaded content.
        var openResult = await asyncWizardFlowService.OpenDeclarationAsync(
            downloadResult.Value, declaration.Description, declaration.Token);
        if (openResult.IsFailure)
        {
            await dialogService.ShowAlertAsync(openResult.Error, "OK", IconType.ExclamationCircle);
            return;
        }

        await wizardNavigationService.NavigateToOpenedDeclarationAsync();
    }
}
