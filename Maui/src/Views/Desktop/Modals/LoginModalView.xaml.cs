/*
 * Desktop login modal, 950 wide, binding its XAML to the injected view model.
 */
using System.Diagnostics.CodeAnalysis;
using Maui.Abstraction;
using Maui.ViewModels.Desktop;

namespace Maui.Views.Desktop.Modals;

public partial class LoginModalView : IDesktopModalView<bool>
{
    public double ModalWidth => 950;
    public IModalViewModel<bool> ViewModel { get; }

    public LoginModalView(LoginModalViewModel viewModel)
    {
        InitializeComponent();

        // The same instance serves the XAML bindings and, through ViewModel, the modal's boolean
        // result.
        BindingContext = viewModel;
        ViewModel = viewModel;
    }
}
