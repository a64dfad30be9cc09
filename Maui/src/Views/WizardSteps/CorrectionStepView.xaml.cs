/*
 * Wizard step view whose XAML binds to the correction-step view model passed in.
 */
using Maui.ViewModels.Steps;

namespace Maui.Views.WizardSteps;

public partial class CorrectionStepView : BaseWizardFlowView
{
    public CorrectionStepView(CorrectionStepViewModel viewModel)
    {
        InitializeComponent();
        // Set after InitializeComponent, so the bindings built from XAML resolve against this view
        // model.
        BindingContext = viewModel;
    }
}
