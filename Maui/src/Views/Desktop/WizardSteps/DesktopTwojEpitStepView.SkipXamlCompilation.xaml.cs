using Microsoft.Maui.Controls.Xaml;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;
[XamlCompilation(XamlCompilationOptions.Skip)]
public partial class DesktopTwojEpitStepView : BaseWizardFlowView
{
}
