namespace Maui.Views.Desktop.WizardSteps;

using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.ViewModels.Controls;
using Maui.Views.WizardSteps;

public partial class DesktopTaxPayerFormStepView : BaseWizardFlowView
{
}
