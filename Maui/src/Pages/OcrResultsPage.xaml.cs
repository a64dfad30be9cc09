/*
 * Page bound to its view model that loads its data once, the first time it gets a parent, showing
 * a loading indicator during that work and hiding it even if loading throws. Afterwards, and on
 * every scroll, top and bottom shadows are shown or hidden from the scroll offset.
 */
using ApplicationLogic.Enums;
using Maui.Abstraction;
using Maui.ViewModels;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls;
using System.Threading.Tasks;
using System;

namespace Maui.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class OcrResultsPage : ContentPage
{
    private readonly OcrResultsViewModel viewModel;
    private readonly ILoadingService loadingService;

    /// <summary>
    /// Stops initialization from running again if the page is re-parented.
    /// </summary>
    private bool hasHandledParentSet;

    public OcrResultsPage(OcrResultsViewModel viewModel, ILoadingService loadingService)
    {
        InitializeComponent();

        this.viewModel = viewModel;
        this.loadingService = loadingService;

        BindingContext = viewModel;
    }

    protected override void OnParentSet()
    {
        base.OnParentSet();

        if (Parent != null && !hasHandledParentSet)
        {
            hasHandledParentSet = true;

            // Not awaited, so OnParentSet returns at once; errors from the view model are caught
            // inside.
            InitializePageAsync();
        }
    }

    private async Task InitializePageAsync()
    {
        await Task.Yield();

        loadingService.Show();

        try
        {
            await viewModel.InitializeAsync();

            await Task.Yield();
        }
        catch (Exception ex)
        {
            System.Diagnostics.Debug.WriteLine(ex);
        }
        finally
        {
            loadingService.Hide();
        }

        // Runs whether initialization succeeded or failed, reading sizes after a short delay.
        Dispatcher.DispatchDelayed(TimeSpan.FromMilliseconds(50), () =>
        {
            UpdateScrollShadows(MainScrollView.ScrollY);
        });
    }

    private void OnScrolled(object sender, ScrolledEventArgs e)
    {
        UpdateScrollShadows(e.ScrollY);
    }

    private void UpdateScrollShadows(double scrollY)
    {
        double maxScrollY = MainScrollView.ContentSize.Height - MainScrollView.Height;
        
        ScrollShadow.TopIsVisible = scrollY > 5;
        // Example: content 1000 high, view 600, so maxScrollY is 400; the bottom shadow shows
        // while scrollY is under 395.
        ScrollShadow.BottomIsVisible = maxScrollY > 5 && scrollY < maxScrollY - 5;

    }
}
