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
/// as its UltimateEndInput, the way the mobile tiles do: a correction reloads the current step,
/// an authorization runs the sub-wizard of that declaration; sending online asks for send mode.
/// Printing and the UPO open the account's pages, as the mobile tiles' portal links do.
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
                await wizardFlowService.SetValueAsync(new UltimateEndInput(item.DeclarationKey));
                await navigation.LoadCurrentStepAsync();
                break;

            case UltimateEndAction.Authorization:
                await wizardFlowService.SetValueAsync(new UltimateEndInput(item.DeclarationKey));
                await navigation.RunSubWizardAsync();
                break;

            case UltimateEndAction.Print:
            case UltimateEndAction.DownloadUpo:
            case UltimateEndAction.OpenCentrum:
                // The declaration is printed, and its status and UPO read, in Centrum Melsarela.
                var action = item.Action == UltimateEndAction.Print ? MigrationTokenAction.Print : MigrationTokenAction.CheckStatus;
                if (await centrumMelsarelRedirectService.OpenAsync(action) == CentrumMelsarelRedirectResult.Failed)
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
