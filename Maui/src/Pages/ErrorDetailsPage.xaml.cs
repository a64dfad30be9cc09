/*
 * Displays error details by binding the page to the view model passed to its constructor.
 */
using Maui.ViewModels;

namespace Maui.Pages;

public partial class ErrorDetailsPage : ContentPage
{
    public ErrorDetailsPage(ErrorDetailsViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
