/*
 * Desktop wizard step view whose password field losing focus triggers the bound view model's
 * command.
 */
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopPdfStepView : BaseWizardFlowView
{
    public DesktopPdfStepView()
    {
        InitializeComponent();
    }

    private void OnPasswordUnfocused(object sender, FocusEventArgs e)
    {
        // Ignored when the binding context is null or another type.
        if (BindingContext is DesktopPdfStepViewModel viewModel)
        {
            viewModel.PasswordUnfocusedCommand.Execute(null);
        }
    }
}
