using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Helpers;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Settings;
using Maui.Abstraction;
using SharedInterface.Enums;
using SharedInterface.Models;

namespace Maui.Platforms.Windows.Services;

/// <summary>
/// Runs the buttons of the desktop completion screen. Actions on a declaration go to the wizard
/// as its UltimateEndInput and run the sub-wizard its tile opens (for the correction of a refused
/// result, the fix-and-resend step); sending online asks for send mode.
/// </summary>
internal sealed class DesktopUltimateEndActions(
    IAsyncWizardFlowServiceDecorator wizardFlowService,
    IWizardNavigationController navigation,
    IWizardNavigationService wizardNavigationService,
    IDesktopModalNavigationService modalNavigationService,
    ICentrumMelsarelRedirectService centrumMelsarelRedirectService,
    IDialogService dialogService,
    PrineLorSettings prineLorSettings) : IUltimateEndActionHandler
{
    public async Task HandleAsync(UltimateEndActionItem item)
    {
        switch (item.Action)
        {
            case UltimateEndAction.SendOnline:
                await wizardFlowService.SetValueAsync(new UltimateEndInput(item.DeclarationKey, IsSendModeRequested: true));
                await navigation.LoadCurrentStepAsync();
                break;

            case UltimateEndAction.Correction:
            case UltimateEndAction.Print:
            case UltimateEndAction.DownloadUpo:
            case UltimateEndAction.Authorization:
                await wizardFlowService.SetValueAsync(new UltimateEndInput(item.DeclarationKey));
                await navigation.RunSubWizardAsync();
                break;

            case UltimateEndAction.OpenCentrum:
                // The declaration's status is read in Centrum Melsarela.
                if (await centrumMelsarelRedirectService.OpenAsync(MigrationTokenAction.CheckStatus) == CentrumMelsarelRedirectResult.Failed)
                {
                    await dialogService.ShowAlertAsync(
                        string.Format(SharedInterface.Resources.Translations.CommonResources.CentrumMelsarelaOpenFailed, CentrumMelsarelPaths.LoginUrl(prineLorSettings.CentrumMelsarelUrl)),
                        "OK",
                        IconType.Warning);
                }
                break;

            case UltimateEndAction.CopyToClipboard:
                if (!string.IsNullOrEmpty(item.Value))
                    await Clipboard.Default.SetTextAsync(item.Value);
                break;

            case UltimateEndAction.Coffee:
                await modalNavigationService.OpenCoffeeModalAsync();
                break;

            case UltimateEndAction.Finish:
                await wizardNavigationService.CloseWizardAsync();
                break;
        }
    }
}
