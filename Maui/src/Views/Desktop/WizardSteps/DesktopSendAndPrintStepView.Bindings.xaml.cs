/*
 * Builds typed MAUI bindings from SendAndPrintStepViewModel members for the desktop send-and-print
 * step, each returned as a BindingBase by a static factory so callers can attach it to a control
 * property. Value bindings take an optional converter, and most command bindings are fixed to
 * one-way.
 */
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;

namespace Maui.Views.Desktop.WizardSteps {
    public partial class DesktopSendAndPrintStepView : BaseWizardFlowView {
        /// <summary>
        /// With no mode given, the binding follows the target property's default mode, and a null
        /// converter passes IsEditOverlayVisible through unchanged.
        /// </summary>
        internal static BindingBase CreateEditOverlayVisibleBinding(IValueConverter converter = null) =>
            Binding.Create(static (SendAndPrintStepViewModel viewModel) => viewModel.IsEditOverlayVisible, converter: converter);

        /// <summary>
        /// The cast to ICommand gives the lambda the result type that Command properties expect,
        /// and OneWay means the command is only read from the view model.
        /// </summary>
        internal static BindingBase CreateStartNameEditCommandBinding() =>
            Binding.Create(static (SendAndPrintStepViewModel viewModel) => (System.Windows.Input.ICommand)viewModel.StartNameEditCommand, BindingMode.OneWay);

        internal static BindingBase CreateCorrectionTextBinding(IValueConverter converter = null) =>
            Binding.Create(static (SendAndPrintStepViewModel viewModel) => viewModel.CorrectionText, converter: converter);

        internal static BindingBase CreateShowCorrectionHelpCommandBinding() =>
            Binding.Create(static (SendAndPrintStepViewModel viewModel) => (System.Windows.Input.ICommand)viewModel.ShowCorrectionHelpCommand, BindingMode.OneWay);

        internal static BindingBase CreateSendOnlineCommandBinding() =>
            Binding.Create(static (SendAndPrintStepViewModel viewModel) => (System.Windows.Input.ICommand)viewModel.SendOnlineCommand, BindingMode.OneWay);

        internal static BindingBase CreateSendModeBinding(IValueConverter converter = null) =>
            Binding.Create(static (SendAndPrintStepViewModel viewModel) => viewModel.IsSendMode, converter: converter);

        /// <summary>
        /// Unlike the other command factories, this one neither casts nor fixes the mode, so the
        /// target property's default mode applies.
        /// </summary>
        internal static BindingBase CreateEditOverlayTappedCommandBinding() =>
            Binding.Create(static (SendAndPrintStepViewModel viewModel) => viewModel.OnEditOverlayTappedCommand);
    }
}
