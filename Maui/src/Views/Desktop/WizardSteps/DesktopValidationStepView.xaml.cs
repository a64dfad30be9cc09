using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Code-behind for the desktop validation wizard step.
/// </summary>
public partial class DesktopValidationStepView : BaseWizardFlowView
{
    /// <summary>
    /// Parameterless constructor lets XAML and the navigation container create this view.
    /// </summary>
    public DesktopValidationStepView()
    {
        // Must run first; it builds the XAML-declared controls before anything uses them.
        InitializeComponent();
    }
}
