/*
 * Builds the tutorial page from its compiled XAML and binds it to the view model passed in.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Maui.ViewModels;

namespace Maui.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TutorialPage : ContentPage
{
    public TutorialPage(TutorialPageViewModel viewModel)
    {
        InitializeComponent();
        // XAML bindings on the page read from this view model unless a child sets its own.
        BindingContext = viewModel;
    }
}
