/*
 * Code-behind for a desktop modal that yields a TaxPayerSearch; the injected view model serves as
 * XAML binding source and modal result provider, and taps open the year and page dropdowns.
 */
using ApplicationLogic.Models;
using Maui.Abstraction;
using Maui.Extensions;
using Maui.ViewModels.Desktop;

namespace Maui.Views.Desktop.Modals;

public partial class TaxPayersModalView 
    : IDesktopModalView<TaxPayerSearch>
{
    public double ModalWidth => 760d;

    public IModalViewModel<TaxPayerSearch> ViewModel { get; }
    
    public TaxPayersModalView(TaxPayersModalViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
        // Same instance as BindingContext, so callers read the state that the XAML bindings edit.
        ViewModel = viewModel;
    }

    private void OnYearPickerTapped(object sender, TappedEventArgs e)
    {
        YearPicker.OpenDropDown();
    }
    
    private void OnPagePickerTapped(object sender, TappedEventArgs e)
    {
        PagePicker.OpenDropDown();
    }
}
