/*
 * Code-behind for a wizard step that binds the send-and-print view model and answers taps on help
 * and error icons by showing fixed messages through the shared notification service.
 */
using Maui.Controls;
using Maui.ViewModels.Steps;

namespace Maui.Views.WizardSteps;

public partial class SendAndPrintView : BaseWizardFlowView
{
    public SendAndPrintView(SendAndPrintViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
        // A content view has no Appearing of its own: Loaded comes each time the view is put on screen.
        Loaded += (_, _) => OnAppearing();
    }

    /// <summary>
    /// Any result of the confirmation dialog is not read, so a tap only shows the text.
    /// </summary>
    private async void OnPayerHelpIconTapped(object sender, EventArgs e)
    {
        await UiNotificationService.ShowConfirmationAsync(
            "Where do I find these?",
            "Find the IPPIS number and Staff ID on a payslip.");
    }

    /// <summary>
    /// The payer and partner error handlers differ only in which party the message names.
    /// </summary>
    private async void OnPayerErrorIconTapped(object sender, EventArgs e)
    {
        await UiNotificationService.ShowErrorAsync(
            "What this means",
            "We could not confirm the payer details with TwojePit.");
    }

    private async void OnPartnerErrorIconTapped(object sender, EventArgs e)
    {
        await UiNotificationService.ShowErrorAsync(
            "What this means",
            "We could not confirm the partner details with TwojePit.");
    }
}
