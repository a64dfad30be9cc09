/*
 * Desktop modal Grid whose XAML layout is built on construction and bound to the injected view
 * model, reporting a fixed width.
 */
using Microsoft.Maui.Controls;
using Maui.ViewModels.Desktop;
using Maui.Abstraction;

namespace Maui.Views.Desktop.Modals {
    public partial class NewDeclarationModalView : Grid, IDesktopModalView {
        
        public double ModalWidth => 660;
        
        public NewDeclarationModalView(NewDeclarationModalViewModel viewModel) {
            this.InitializeComponent();
            // Assigned after InitializeComponent, so the XAML-created child elements inherit this
            // view model as their binding source.
            this.BindingContext = viewModel;
        }
    }
}
