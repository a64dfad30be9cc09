/*
 * Declares focusDelay, a fixed 50-millisecond delay shared by all instances of the desktop
 * Send-and-Print step view.
 */
using System;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Services;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Desktop Send-and-Print step.
/// </summary>
public partial class DesktopSendAndPrintStepView : BaseWizardFlowView
{
    private static readonly TimeSpan focusDelay = TimeSpan.FromMilliseconds(50L);
}
