/*
 * Shows error and help alerts for the send-and-print step. When the view appears, it shows an
 * alert for each non-blank partner or payer error message on the bound SendAndPrintViewModel. The
 * help button shows the income help text. Each alert gets IDialogService from the app's service
 * provider and is skipped if no service resolves.
 */
using Maui.Abstraction;
using Maui.ViewModels.Steps;
using Microsoft.Extensions.DependencyInjection;

namespace Maui.Views.WizardSteps;

public partial class SendAndPrintView : BaseWizardFlowView
{
    /// <summary>
    /// Both checks are awaited one after the other, so the payer alert is only requested once the
    /// partner alert's task completes.
    /// </summary>
    protected async void OnAppearing()
    {
        // A null or differently typed BindingContext gives null here, which skips both alerts.
        var viewModel = BindingContext as SendAndPrintViewModel;
        if (viewModel is not null && !string.IsNullOrWhiteSpace(viewModel.PartnerErrorDialogMessage))
        {
            if (Application.Current?.Handler?.MauiContext?.Services.GetService<IDialogService>() is { } dialogService)
                await dialogService.ShowAlertAsync(viewModel.PartnerErrorDialogMessage, "OK", ApplicationLogic.Enums.IconType.ExclamationCircle);
        }

        if (viewModel is not null && !string.IsNullOrWhiteSpace(viewModel.PayerErrorDialogMessage))
        {
            if (Application.Current?.Handler?.MauiContext?.Services.GetService<IDialogService>() is { } dialogService)
                await dialogService.ShowAlertAsync(viewModel.PayerErrorDialogMessage, "OK", ApplicationLogic.Enums.IconType.ExclamationCircle);
        }
    }

    private async void OnShowIncomeHelpClicked(object sender, EventArgs e)
    {
        if (Application.Current?.Handler?.MauiContext?.Services.GetService<IDialogService>() is { } dialogService)
            await dialogService.ShowAlertAsync(Maui.Resources.Translations.CommonResources.IncomeHelpText, "OK", ApplicationLogic.Enums.IconType.Info);
    }
}
