/*
 * Desktop modal view, 500 units wide, whose injected view model serves as both the XAML binding
 * context and the string-result modal view model.
 */
using Maui.Abstraction;
using Maui.ViewModels.Desktop;

namespace Maui.Views.Desktop.Modals;

public partial class SavePitModalView : IDesktopModalView<string>
{
    public double ModalWidth => 500;

    public IModalViewModel<string> ViewModel { get; }

    public SavePitModalView(SavePitModalViewModel viewModel)
    {
        // Builds the XAML-defined elements before the binding context is assigned.
        InitializeComponent();
        BindingContext = viewModel;
        ViewModel = viewModel;
    }
}
