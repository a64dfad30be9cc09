/*
 * Code-behind whose constructor loads the view's XAML-declared content by calling
 * InitializeComponent.
 */
using Maui.Platforms.Windows.Models;
using Maui.Platforms.Windows.ViewModels.Steps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopFixAndResendStepView
{
    public DesktopFixAndResendStepView()
    {
        InitializeComponent();
    }
}
