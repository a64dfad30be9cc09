/*
 * Desktop page that loads its XAML layout, then binds to the supplied view model.
 */
using Maui.ViewModels.Desktop;
using Microsoft.Maui.Controls;

namespace Maui.Pages.Desktop;

public partial class HomePage : ContentPage
{
    public HomePage(HomePageViewModel viewModel)
    {
        InitializeComponent();
        // Bindings declared in the XAML resolve against this view model.
        BindingContext = viewModel;
    }
}
