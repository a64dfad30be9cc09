/*
 * Parameterless constructor for a desktop wizard step view built on BaseWizardFlowView.
 */
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopTwojEpitStepView : BaseWizardFlowView
{
    public DesktopTwojEpitStepView()
    {
        // Loads the controls declared in this view's XAML markup.
        InitializeComponent();
    }
}
