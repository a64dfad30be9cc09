/*
 * Desktop wizard step page whose layout comes from its XAML, with all behavior inherited from
 * BaseWizardFlowView.
 */
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using ApplicationLogic.Enums;

namespace Maui.Views.Desktop.WizardSteps
{
    public partial class DesktopChooseWayStepView : BaseWizardFlowView
    {
        public DesktopChooseWayStepView()
        {
            // Builds the controls declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
