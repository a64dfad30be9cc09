/*
 * Hosts the carousel page and binds it to the view model, passing it the carousel position. When
 * the user scrolls, auto-scroll pauses and resumes after two seconds without further scrolling.
 * Auto-scroll starts and drafts load when the page appears, and auto-scroll stops when it
 * disappears.
 */
namespace Maui.Pages;

using Maui.ViewModels;
using Maui.Models;

using ApplicationLogic.Enums;
using Microsoft.Extensions.Logging;

using CommunityToolkit.Mvvm.Input;

using System;
using System.Threading;
using System.Threading.Tasks;

public partial class MainPage : ContentPage, IDisposable
{
    private readonly MainPageViewModel viewModel;
    private readonly ILogger<MainPage> logger;

    /// <summary>
    /// Holds the pending resume wait; each scroll replaces it, cancelling the earlier wait so only
    /// the latest scroll can resume auto-scroll.
    /// </summary>
    private CancellationTokenSource? scrollCts;
    private bool disposed;

    public MainPage(MainPageViewModel viewModel, ILogger<MainPage> logger)
    {
        this.InitializeComponent();
        this.viewModel = viewModel;
        this.logger = logger;

        this.BindingContext = viewModel;
    }    
    
    private void OnCarouselPositionChanged(object? sender, PositionChangedEventArgs e)
    {
        viewModel.CurrentPosition = e.CurrentPosition;
    }
    
    /// <summary>
    /// Exceptions are caught here because an async void handler has no caller that could observe
    /// them.
    /// </summary>
    private async void OnCarouselScrolled(object? sender, ItemsViewScrolledEventArgs e)
    {
        try
        {
            this.viewModel.StopAutoScroll();

            // Cancel any previous delay (user may have scrolled multiple times)
            scrollCts?.Cancel();
            scrollCts?.Dispose();
            scrollCts = new CancellationTokenSource();
            var token = scrollCts.Token;

            // Delay before resuming auto-scroll; cancelled if user scrolls again
            await Task.Delay(2000, token);

            MainThread.BeginInvokeOnMainThread(() =>
            {
                // Rechecked because a scroll between the delay finishing and this queued callback
                // running cancels the token, so the stale resume is skipped.
                if (!token.IsCancellationRequested)
                {
                    this.viewModel?.StartAutoScroll();
                }
            });
        }
        catch (OperationCanceledException)
        {
            // Expected when user scrolls again before delay completes
        }
        catch (Exception ex)
        {
             logger.LogError(ex, "OnCarouselScrolled failed");
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        this.viewModel?.StartAutoScroll();
        this.viewModel?.LoadDraftsAsync();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Cancelling makes any pending delay throw, so auto-scroll does not restart after leaving;
        // the source is disposed on the next scroll or in Dispose.
        scrollCts?.Cancel();

        this.viewModel?.StopAutoScroll();
    }
    
    protected virtual void Dispose(bool disposing)
    {
        if (!disposed)
        {
            if (disposing)
            {
                scrollCts?.Cancel();
                scrollCts?.Dispose();
                scrollCts = null;
            }
            // Set even when not disposing, so repeated calls do nothing.
            disposed = true;
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
