/*
 * Code-behind page that binds its XAML to the injected view model and starts that view model's
 * loading when Initialize is called.
 */
using Microsoft.Maui.Controls;
using Maui.ViewModels;

namespace Maui.Pages;

public partial class RecentSettlementsPage : ContentPage
{
    private readonly RecentSettlementsViewModel _viewModel;

    public RecentSettlementsPage(RecentSettlementsViewModel viewModel)
    {
        InitializeComponent();
        _viewModel = viewModel;
        BindingContext = viewModel;
    }

    public void Initialize()
    {
        // The task is discarded, so Initialize returns before loading finishes and this call never
        // observes loading errors.
        _ = _viewModel.InitializeAsync();
    }
}
