/*
 * Static factories build typed bindings from lambdas, not string paths, for the credentials form.
 * Two of them read the text and selection state of one radio option. The rest read the step view
 * model's busy state, hint, identifier choice, and the Pesel and Nip fields with their error flags
 * and messages. Each call returns a new binding object, so every target gets its own instance.
 */
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.ViewModels.Controls;
using Microsoft.Maui.Controls;
using System.Runtime.CompilerServices;

namespace Maui.Views.Desktop.WizardSteps;

public partial class TwojEpitCredentialsFormView : ContentView
{
    /// <summary>
    /// These two bindings take a RadioGroupItem as their source, so they suit elements whose
    /// BindingContext is a single option, not the view model.
    /// </summary>
    internal static BindingBase CreateOptionTextBinding() =>
        Binding.Create(static (RadioGroupItem item) => item.Text);

    /// <summary>
    /// The caller picks the mode; TwoWay lets a tapped option write IsSelected back to its item.
    /// </summary>
    internal static BindingBase CreateOptionIsSelectedBinding(BindingMode mode) =>
        Binding.Create(static (RadioGroupItem item) => item.IsSelected, mode);

    /// <summary>
    /// The supplied converter maps IsBusy to whatever value the target property expects.
    /// </summary>
    internal static BindingBase CreateIsBusyBinding(IValueConverter converter) =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.IsBusy, converter: converter);

    /// <summary>
    /// Factories without a mode argument use the target property's default binding mode.
    /// </summary>
    internal static BindingBase CreateIsHintVisibleBinding() =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.IsHintVisible);

    /// <summary>
    /// The cast fixes the binding's value type as ICommand, which matches a Command property.
    /// </summary>
    internal static BindingBase CreateCloseHintCommandBinding() =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => (System.Windows.Input.ICommand)viewModel.CloseHintCommand);

    internal static BindingBase CreateIsPeselModeBinding() =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.IsPeselMode);

    internal static BindingBase CreateIdentifierOptionsBinding() =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.IdentifierOptions);

    internal static BindingBase CreateSelectedIdentifierBinding(BindingMode mode) =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.SelectedIdentifier, mode);

    internal static BindingBase CreatePeselBinding(BindingMode mode) =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.Pesel, mode);

    internal static BindingBase CreateHasPeselErrorBinding() =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.HasPeselError);

    internal static BindingBase CreatePeselErrorBinding() =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.PeselError);

    /// <summary>
    /// This reads the same IsPeselMode as CreateIsPeselModeBinding, but returns a separate binding
    /// object for the Nip section.
    /// </summary>
    internal static BindingBase CreateNipSectionPeselModeBinding() =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.IsPeselMode);

    internal static BindingBase CreateNipBinding(BindingMode mode) =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.Nip, mode);

    internal static BindingBase CreateHasNipErrorBinding() =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.HasNipError);

    internal static BindingBase CreateNipErrorBinding() =>
        Binding.Create(static (DesktopTwojEpitCredentialsViewModel viewModel) => viewModel.NipError);
}
