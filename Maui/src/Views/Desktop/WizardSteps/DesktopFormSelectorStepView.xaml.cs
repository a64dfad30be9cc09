/*
 * Wizard-step view with no logic of its own; its content comes from its XAML.
 */
using Maui.ViewModels.Steps;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopFormSelectorStepView : BaseWizardFlowView
{
    public DesktopFormSelectorStepView()
    {
        // Builds the XAML-declared controls.
        InitializeComponent();
    }
}
