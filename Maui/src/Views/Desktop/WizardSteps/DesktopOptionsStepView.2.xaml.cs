using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopOptionsStepView : BaseWizardFlowView
{
}
