/*
 * Wizard step view that builds its XAML layout and binds it to the given page step view model.
 */
using Maui.ViewModels.Steps;

namespace Maui.Views.WizardSteps;

public partial class PageFormView : BaseWizardFlowView
{
	public PageFormView(PageStepViewModel viewModel)
	{
		this.InitializeComponent();
		BindingContext = viewModel;
	}
}
