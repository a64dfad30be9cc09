/*
 * Wizard step page that loads its XAML layout and binds it to the supplied view model.
 */
namespace Maui.Views.WizardSteps;

public partial class OppStepView : BaseWizardFlowView
{
	public OppStepView(Maui.ViewModels.Steps.OppStepViewModel viewModel)
	{
		InitializeComponent();
		// Set after InitializeComponent, so bindings declared in the XAML pick up this view model.
		base.BindingContext = viewModel;
	}
}
