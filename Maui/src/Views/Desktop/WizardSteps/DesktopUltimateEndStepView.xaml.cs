/*
 * Wizard step view whose constructor builds its layout from the XAML definition.
 */
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopUltimateEndStepView : BaseWizardFlowView
{
    public DesktopUltimateEndStepView()
    {
        InitializeComponent();
    }
}
