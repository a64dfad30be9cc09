/*
 * Shows a page whose XAML bindings read from the view model passed to its constructor.
 */
using Maui.ViewModels;
using Microsoft.Maui.Controls;

namespace Maui.Pages;

public partial class OcrConfirmationPage : ContentPage
{
    public OcrConfirmationPage(OcrConfirmationViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
