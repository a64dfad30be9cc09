/*
 * Builds the desktop taxpayer form step. Only on desktop devices does it show the overlay, disable
 * the system bars controller and start seeding the repository with the stored access token and the
 * keys of all saved taxpayers.
 */
using ApplicationLogic.TaxPayerCredentials.Dtos;
using Maui.Platforms.Windows.Services;
using Maui.ViewModels.Steps;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopTaxPayerFormStepView : BaseWizardFlowView
{
    public DesktopTaxPayerFormStepView(
        TwojEpitCredentialsFormViewModel viewModel,
        SelectTaxpayerCommand selectTaxpayerCommand,
        SeedRepositoryCommand seedRepositoryCommand,
        TaxPayerCredentialsService taxPayerCredentialsService,
        ApiKeyService apiKeyService)
        : base(false)
    {
        InitializeComponent();

        if (DeviceInfo.Idiom == DeviceIdiom.Desktop)
        {
            DesktopOverlay.IsVisible = true;
            SystemBarsController.IsEnabled = false;

            // TaxNumber here carries each saved entity's taxpayer hash.
            _ = seedRepositoryCommand.Execute(apiKeyService.AccessToken.Value,
                taxPayerCredentialsService.GetAllSavedTaxPayers().Select(i => i.TaxNumber).ToList());
        }
    }
}
