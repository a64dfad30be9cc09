using Maui.Abstraction;
using Maui.Enums;
using Maui.ViewModels.Desktop;

namespace Maui.Views.Desktop.Modals;

/// <summary>
/// Desktop modal asking the user whether unsaved changes should be saved before the pit is closed.
/// </summary>
public partial class ClosePitModalView : IDesktopModalView<ClosePitDecision>, IDesktopModalView
{
    /// <inheritdoc />
    public double ModalWidth { get; } = 600;
    /// <inheritdoc />
    public IModalViewModel<ClosePitDecision> ViewModel { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="ClosePitModalView"/> class.
    /// </summary>
    public ClosePitModalView(ClosePitModalViewModel viewModel)
    {
        // Builds the XAML-declared layout first, so the compiled bindings that target
        // ClosePitModalViewModel exist before the context below is assigned.
        InitializeComponent();
        // The XAML compiles its bindings against ClosePitModalViewModel, so the context must be
        // that type for the three button commands to resolve.
        BindingContext = viewModel;
        ViewModel = viewModel;
    }
}
