/*
 * Builds a typed binding that reads Help from a SendAndPrintPersonViewModel source.
 */
using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Maui.Controls.Shapes;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopSendAndPrintPersonView : ContentView
{
    /// <summary>
    /// Each call returns a new binding; the static lambda captures no state.
    /// </summary>
    internal static BindingBase CreateHelpBinding() =>
        Binding.Create(static (SendAndPrintPersonViewModel source) => source.Help);
}
