using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps
{
    public partial class DesktopTaxPayerFormStepView : BaseWizardFlowView
    {
    }
}
