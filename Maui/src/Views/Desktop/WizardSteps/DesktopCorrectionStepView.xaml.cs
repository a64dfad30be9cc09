using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.ViewModels.Controls;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations.Wizard;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Correction step of the desktop wizard: filing purpose, correction type and correction reason, stacked vertically.
/// The reason is committed to the view model when its editor loses focus.
/// </summary>
public partial class DesktopCorrectionStepView : BaseWizardFlowView
{
    public DesktopCorrectionStepView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Handles the editor's Unfocused event. The reason is committed only on focus loss, so typed
    /// text reaches the view model through the TwoWay binding but is not committed per keystroke.
    /// </summary>
    private void OnReasonUnfocused(object sender, FocusEventArgs e)
    {
        // Skips the commit while the binding context is missing or of another view model type.
        if (BindingContext is not DesktopCorrectionStepViewModel viewModel)
        {
            return;
        }

        viewModel.CommitReasonCommand.Execute(null);
    }
}
