/*
 * Wizard step page that builds its compiled XAML layout, then binds it to the supplied view model.
 */
namespace Maui.Views.WizardSteps;

using Maui.ViewModels.Steps;
using Microsoft.Maui.Controls.Xaml;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class UltimateEndStepView : BaseWizardFlowView {
	
	public UltimateEndStepView(UltimateEndStepViewModel viewModel) {
		this.InitializeComponent();
		// XAML bindings resolve against this view model from here on.
		this.BindingContext = viewModel;
	}
}
