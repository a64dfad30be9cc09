using CommunityToolkit.Maui.Behaviors;
using Maui.Abstraction;
using Maui.ViewModels.Desktop;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Modals;
using Microsoft.Maui.Controls;
using PointerCursorBehavior = Maui.Behaviors.PointerCursorBehavior;

namespace Maui.Views.Desktop.Modals;

/// <summary>
/// Code-behind for the support/bug-report modal dialog.
/// Shows an email input, which can be read-only, above the message area.
/// </summary>
public partial class SupportModalView : Grid, IDesktopModalView<bool>, IDesktopModalView
{
    /// <summary>
    /// Modal width used by DesktopModalHost.
    /// </summary>
    public double ModalWidth => 650;

    /// <summary>
    /// Same instance as the BindingContext, so the host reads the result from the object the XAML
    /// commands act on.
    /// </summary>
    public IModalViewModel<bool> ViewModel { get; }

    /// <summary>
    /// Initializes the dialog with the given view model.
    /// </summary>
    /// <param name="viewModel">View model supplying data and commands.</param>
    public SupportModalView(SupportModalViewModel viewModel)
    {
        InitializeComponent();
        // BindingContext must be set after InitializeComponent so the compiled bindings
        // (x:DataType SupportModalViewModel) resolve against this view model.
        BindingContext = viewModel;
        ViewModel = viewModel;
    }
}
