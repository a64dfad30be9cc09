/*
 * Declares a modal view model whose Result task yields TResult. It has a cancel command and a
 * default OnOpenedAsync that returns a completed task.
 */
using CommunityToolkit.Mvvm.Input;

namespace Maui.Abstraction
{
    public interface IModalViewModel<TResult>
    {
        Task<TResult> Result { get; }
        IAsyncRelayCommand CancelCommand { get; }

        Task OnOpenedAsync()
            => Task.CompletedTask;
    }
}
