using System;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Services;
using Maui.Views.Shared;
using Maui.Views.WizardSteps;
using Serilog;
using SharedInterface.Factories;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Desktop Send-and-Print step.
/// </summary>
public partial class DesktopSendAndPrintStepView : BaseWizardFlowView
{
    public DesktopSendAndPrintStepView()
    {
        // Builds the controls declared in the XAML; anything that touches named elements must run
        // after this call.
        this.InitializeComponent();
    }
    private static readonly TimeSpan focusDelay = TimeSpan.FromMilliseconds(50L);
}
