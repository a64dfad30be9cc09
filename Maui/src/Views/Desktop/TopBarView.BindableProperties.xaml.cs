/*
 * Two bindable bool properties let a page configure the top bar and pass each change to the view
 * and its TopBarViewModel. ShowCloseDeclaration shows or hides the close menu item and sets the
 * view model's close-enabled flag, while ShowSave only sets the view model's flag. Both handlers
 * run on value changes and reach the view model only if it is the binding context at that moment.
 */
using Maui.ViewModels.Desktop;

namespace Maui.Views.Desktop;

public partial class TopBarView : Grid
{
    /// <summary>
    /// Defaults to false, and MAUI raises propertyChanged only on an actual change, so assigning
    /// false at startup runs no handler and the item keeps its XAML visibility.
    /// </summary>
    public static readonly BindableProperty ShowCloseDeclarationProperty =
        BindableProperty.Create(
          nameof(ShowCloseDeclaration),
          typeof(bool),
          typeof(TopBarView),
          default(bool),
          BindingMode.OneWay,
          propertyChanged: OnShowCloseDeclarationChanged);

    public static readonly BindableProperty ShowSaveProperty =
        BindableProperty.Create(
          nameof(ShowSave),
          typeof(bool),
          typeof(TopBarView),
          default(bool),
          BindingMode.OneWay,
          propertyChanged: OnShowSaveChanged);

    public bool ShowCloseDeclaration
    {
        get => (bool)GetValue(ShowCloseDeclarationProperty);
        set => SetValue(ShowCloseDeclarationProperty, value);
    }

    /// <summary>
    /// Passed on to TopBarViewModel.ShowSave, which decides with the wizard state whether Save shows.
    /// </summary>
    public bool ShowSave
    {
        get => (bool)GetValue(ShowSaveProperty);
        set => SetValue(ShowSaveProperty, value);
    }

    /// <summary>
    /// If the icon is not nested two levels inside a VisualElement, visibility is left alone but
    /// the view model is still updated.
    /// </summary>
    private static void OnShowCloseDeclarationChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // The close item is the menu row around the row that holds its icon.
        if (((TopBarView)bindable).OptionsCloseDeclarationIcon.Parent?.Parent is VisualElement item)
        {
            item.IsVisible = (bool)newValue;
        }
        if (bindable.BindingContext is TopBarViewModel viewModel)
        {
            viewModel.IsCloseDeclarationEnabled = (bool)newValue;
        }
    }

    private static void OnShowSaveChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable.BindingContext is TopBarViewModel viewModel)
        {
            viewModel.ShowSave = (bool)newValue;
        }
    }
}
