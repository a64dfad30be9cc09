/*
 * Builds the contact page's controls, then binds them to the supplied view model.
 */
using Maui.ViewModels;

namespace Maui.Pages;

public partial class ContactPage : ContentPage
{
    public ContactPage(ContactPageViewModel viewModel)
    {
        this.InitializeComponent();
        BindingContext = viewModel;
    }
}
