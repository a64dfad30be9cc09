/*
 * Desktop modal grid, 760 units wide, whose modal result type is AuthIncome and whose behaviour
 * comes from the view model passed to its constructor.
 */
using Maui.Abstraction;
using Maui.ViewModels.Desktop;

using ApplicationLogic.Models;

namespace Maui.Views.Desktop.Modals;

public partial class IncomeSelectionModalView : Grid, IDesktopModalView<AuthIncome>
{
    #region Properties
    /// <summary>
    /// Represents the normal width to use for the modal.
    /// </summary>
    public double ModalWidth => 760;
    public IModalViewModel<AuthIncome> ViewModel { get; }
    #endregion

    #region Constructor
    public IncomeSelectionModalView(IncomeSelectionModalViewModel viewModel)
    {
        InitializeComponent();

        // One view model instance serves as the XAML binding source and as the ViewModel exposed
        // through IDesktopModalView.
        BindingContext = viewModel;
        ViewModel = viewModel;
    }
    #endregion
}
