/*
 * Desktop wizard-flow view whose layout comes entirely from XAML.
 */
namespace Maui.Views.Desktop.WizardSteps
{
	public partial class DesktopSafetyScreenStepView : global::Maui.Views.WizardSteps.BaseWizardFlowView
	{
		public DesktopSafetyScreenStepView()
		{
			// Builds the controls declared in the paired XAML.
			InitializeComponent();
		}
	}
}
