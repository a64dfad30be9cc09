using ApplicationLogic.Models;
using Maui.Abstraction;
using Maui.Extensions;
using Maui.ViewModels.Desktop;


namespace Maui.Views.Desktop.Modals;

/// <summary>Saved Declarations modal window view.
/// 
/// The C# code-behind opens the picker automatically when the picker is clicked anywhere
/// rather than needing to press on the dropdown button, which improves usability.</summary>
/// <inheritdoc cref="IDesktopModalView" />
public partial class SavedDeclarationsModalView : Grid, IDesktopModalView<SavedDeclaration>
{
    /// <summary>The width of the modal on the view.</summary>
    public double ModalWidth => 760d;

    /// <summary>The ViewModel used on this page.</summary>
    public IModalViewModel<SavedDeclaration> ViewModel { get; }

    /// <summary>Create a Saved Declarations View with a given SavedDeclarationsModalViewModel.</summary>
    /// <param name="viewModel">The ViewModel to use on this page.</param>
    public SavedDeclarationsModalView(SavedDeclarationsModalViewModel viewModel)
    {
        // InitializeComponent must run first so the named pickers referenced by the tap handlers
        // exist before any event can reach them.
        InitializeComponent();
        // The same view model instance serves both as the binding source for the XAML and as the
        // typed ViewModel exposed to the modal host, so both always see the same state.
        BindingContext = viewModel;
        ViewModel = viewModel;
    }


    /// <summary>Interaction logic for a tap on the Year picker.
    /// Opens the picker automatically when the picker is tapped anywhere
    /// rather than needing to press on the dropdown button.</summary>
    /// <param name="sender">The element which sends the event.</param>
    /// <param name="args">Parameters for this event.</param>
    private void OnYearPickerTapped(object sender, TappedEventArgs args)
    {
        // OpenDropDown comes from the project's extensions; the tap covers the whole picker, so
        // the arrow is not the only way to open it.
        YearPicker.OpenDropDown();
    }

    /// <summary>Interaction logic for a tap on the Page picker.
    /// Opens the picker automatically when the picker is tapped anywhere
    /// rather than needing to press on the dropdown button.</summary>
    /// <param name="sender">The element which sends the event.</param>
    /// <param name="args">Parameters for this event.</param>
    private void OnPagePickerTapped(object sender, TappedEventArgs args)
    {
        PagePicker.OpenDropDown();
    }
}
