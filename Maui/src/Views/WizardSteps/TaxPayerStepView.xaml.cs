/*
 * Builds the taxpayer wizard step and binds its XAML to the given view model.
 */
using Maui.ViewModels.Steps;
using Maui.ViewModels.Wizard;

namespace Maui.Views.WizardSteps;

public partial class TaxPayerStepView : BaseWizardFlowView
{
	public TaxPayerStepView(TaxPayerStepViewModel viewModel)
	{
		InitializeComponent();
        // Assigned after InitializeComponent, once the XAML elements exist to inherit it.
        BindingContext = viewModel;
    }
}
