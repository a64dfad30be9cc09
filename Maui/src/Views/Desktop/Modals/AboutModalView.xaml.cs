/*
 * Desktop modal that binds the injected about view model, reports a fixed 760 width, and asks the
 * modal navigation service to open the license modal when tapped.
 */
using Maui.Abstraction;
using Maui.ViewModels.Desktop;

namespace Maui.Views.Desktop.Modals;

public partial class AboutModalView : Grid, IDesktopModalView
{
    private readonly IDesktopModalNavigationService modalNavigationService;

    public double ModalWidth => 760;

    public AboutModalView(AboutModalViewModel viewModel, IDesktopModalNavigationService modalNavigationService)
    {
        InitializeComponent();
        BindingContext = viewModel;
        this.modalNavigationService = modalNavigationService;
    }

    /// <summary>
    /// Being async void, this event handler gives no caller a task, so an exception from opening
    /// the license modal is not returned to the tap source.
    /// </summary>
    private async void OnLicenseTapped(object? sender, TappedEventArgs e)
    {
        await modalNavigationService.OpenLicenseModalAsync();
    }
}
