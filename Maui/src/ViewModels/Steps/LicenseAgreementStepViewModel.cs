/*
 * Adds a command to the shared wizard step view model that opens the license agreement address
 * from the settings in the system's default handler.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Settings;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Microsoft.Maui.ApplicationModel;

namespace Maui.ViewModels.Steps;

public partial class LicenseAgreementStepViewModel : WizardStepViewModel
{
    private readonly string ePitAgreementUrl;

    public LicenseAgreementStepViewModel(IWizardFieldMapper fieldMapper,
        IWizardNavigationController navigation,
        IMetricsService metricsService,
        PitProSettings pitProSettings,
        IWizardFieldHandlerService wizardFieldHandlerService,
        IPendingOperationsService pendingOperationsService)
            : base(fieldMapper, navigation, metricsService, wizardFieldHandlerService, pendingOperationsService)
    {
        // The address is read once at construction, so later changes to the settings object are
        // not picked up.
        ePitAgreementUrl = pitProSettings.EpitAgreementUrl;
    }

    [RelayCommand]
    private async Task OpenStatementAsync()
    {
        // new Uri throws if the configured string is not a valid absolute URI, so the command
        // fails instead of launching anything.
        await Launcher.Default.OpenAsync(new Uri(ePitAgreementUrl));
    }
}
