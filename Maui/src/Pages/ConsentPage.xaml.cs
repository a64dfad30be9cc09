/*
 * Shows the consent screen bound to an injected view model and blocks back navigation.
 */
using Maui.ViewModels;

namespace Maui.Pages;

public partial class ConsentPage : ContentPage
{
    public ConsentPage(ConsentViewModel consentViewModel)
    {
        InitializeComponent();
        BindingContext = consentViewModel;
    }

    /// <summary>
    /// Returning true marks the back press as handled, so no pop happens.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        // Prevent going back from consent page
        return true;
    }
}
