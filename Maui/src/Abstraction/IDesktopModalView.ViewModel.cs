/*
 * Extends the desktop modal view with a view model yielding TResult.
 */
namespace Maui.Abstraction;

public interface IDesktopModalView<TResult> : IDesktopModalView
{
    IModalViewModel<TResult> ViewModel { get; }
}
