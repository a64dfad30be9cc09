using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Maui.Layouts;
using SharedInterface.Enums;
using SharedInterface.Models;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Wizard step that renders the header (eyebrow, title and text),
/// the Ultimate End tile grid (group, person, number, label and state
/// per tile) and the progress bar with its label.
/// </summary>
public partial class DesktopUltimateEndProgressView
{
}
