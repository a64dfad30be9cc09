/*
 * Builds the desktop attachment-selector wizard step view from its XAML layout.
 */
using Microsoft.Maui.Controls;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopAttachmentSelectorStepView : BaseWizardFlowView
{
    public DesktopAttachmentSelectorStepView()
    {
        // Loads the XAML-declared controls; without it the view stays empty.
        InitializeComponent();
    }
}
