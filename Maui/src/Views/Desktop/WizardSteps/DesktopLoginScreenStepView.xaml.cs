/*
 * Desktop wizard step view whose constructor only loads its XAML-declared layout.
 */
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopLoginScreenStepView : BaseWizardFlowView
{
    public DesktopLoginScreenStepView()
    {
        // Builds the XAML-declared elements; named controls are null before this runs.
        InitializeComponent();
    }
}
