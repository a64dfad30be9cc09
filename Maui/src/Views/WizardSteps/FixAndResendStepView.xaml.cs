/*
 * Builds the XAML view of a wizard step and binds it to the view model passed in.
 */
using Maui.FreakyControls;
using Maui.Helpers;
using Maui.ViewModels.Steps;

namespace Maui.Views.WizardSteps;

public partial class FixAndResendStepView : BaseWizardFlowView
{
    public FixAndResendStepView(FixAndResendStepViewModel viewModel)
    {
        InitializeComponent();
        // Child elements created above inherit this context for their bindings.
        BindingContext = viewModel;
    }
}
