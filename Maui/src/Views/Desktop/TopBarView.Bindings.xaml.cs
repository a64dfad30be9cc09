/*
 * Builds typed bindings from TopBarViewModel's two command properties for this Grid's XAML. Each
 * factory returns a TypedBinding that reads its command through a lambda and watches the view
 * model for changes under that property's name.
 */
using Microsoft.Maui.Controls.Xaml;
namespace Maui.Views.Desktop {

  public partial class TopBarView
    : global::Microsoft.Maui.Controls.Grid
  {
    internal static global::Microsoft.Maui.Controls.BindingBase CreateCloseDeclarationCommandBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      // The getter pairs the command with true to mark it as resolved. The default setter leaves
      // the binding one-way. The handler entry listens on the view model itself for
      // CloseDeclarationCommand changes, so a replaced command refreshes the target.
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Desktop.TopBarViewModel, global::System.Windows.Input.ICommand>(viewModel => (viewModel.CloseDeclarationCommand, true), default, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Desktop.TopBarViewModel, object>, string>[]{
      new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Desktop.TopBarViewModel, object>, string>(viewModel => viewModel, "CloseDeclarationCommand")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateShowAboutCommandBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      // Same shape as the close binding, keyed on ShowAboutCommand instead.
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Desktop.TopBarViewModel, global::System.Windows.Input.ICommand>(viewModel => (viewModel.ShowAboutCommand, true), default, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Desktop.TopBarViewModel, object>, string>[]{
      new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Desktop.TopBarViewModel, object>, string>(viewModel => viewModel, "ShowAboutCommand")});
    }
  }
}
