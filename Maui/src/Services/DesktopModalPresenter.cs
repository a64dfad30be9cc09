using Maui.Abstraction;
using Maui.Pages.Desktop;
using Maui.ViewModels.Desktop;

namespace Maui.Services;

/// <summary>
/// Presents modal views and drives their async completion lifecycle.
/// </summary>
internal sealed class DesktopModalPresenter(
    INavigationService navigationService,
    IServiceScopeFactory scopeFactory)
{
    /// <summary>
    /// Creates a scope that keeps a modal and its dependencies alive for the modal lifetime.
    /// </summary>
    public IServiceScope CreateScope() => scopeFactory.CreateScope();

    /// <summary>
    /// Presents modal that does not return a result.
    /// </summary>
    public async Task ShowAsync<TView>() where TView : View, IDesktopModalView
    {
        // The scope lives until the modal has closed, keeping scoped dependencies of the view
        // valid.
        using var scope = scopeFactory.CreateScope();
        var modalView = scope.ServiceProvider.GetRequiredService<TView>();
        var content = new DesktopModalPage(modalView, modalView.ModalWidth);

        // Subscribed before the push, so a pop that happens quickly cannot be missed.
        var closed = WaitForCloseAsync(content);
        await navigationService.PushModalAsync(content);
        await closed;
    }

    /// <summary>
    /// Presents modal result has to be awaited to close the modal and get the result.
    /// </summary>
    public async Task<TResult> ShowAsync<TView, TResult>()
        where TView : View, IDesktopModalView<TResult>
    {
        using var scope = scopeFactory.CreateScope();
        return await ShowAsync<TView, TResult>(scope);
    }

    /// <summary>
    /// Presents modal result and uses the supplied scope for the modal lifetime.
    /// </summary>
    public async Task<TResult> ShowAsync<TView, TResult>(IServiceScope scope)
        where TView : View, IDesktopModalView<TResult>
    {
        var modalView = scope.ServiceProvider.GetRequiredService<TView>();
        var viewModel = modalView.ViewModel;
        // Page-level dismissal is routed to the view model's cancel command so Result still
        // completes.
        var content = new DesktopModalPage(modalView, modalView.ModalWidth, viewModel.CancelCommand);

        var closed = WaitForCloseAsync(content);
        await navigationService.PushModalAsync(content);
        // Called after pushing so the view model can start loading once the page is visible.
        await viewModel.OnOpenedAsync();
        // Awaits the result first and then the pop, so the caller never sees a result while the
        // page is still on the stack.
        var result = await viewModel.Result;
        await closed;
        return result;
    }

    /// <summary>
    /// Waits until the shell completes modal pop and the wrapper page disappears.
    /// </summary>
    private static Task WaitForCloseAsync(Page page)
    {
        // Requires a running application; ModalPopped fires for every modal, so it is filtered by
        // page.
        var application = Application.Current!;
        // Continuations run asynchronously so the awaiting caller does not resume inside the event
        // handler.
        var closed = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        application.ModalPopped += OnModalPopped;
        return closed.Task;

        void OnModalPopped(object? sender, ModalPoppedEventArgs e)
        {
            if (e.Modal != page)
            {
                return;
            }

            // Unsubscribes on the matching pop, so the handler does not keep the page alive. If
            // the page is never popped, it stays subscribed.
            application.ModalPopped -= OnModalPopped;
            closed.TrySetResult();
        }
    }
}
