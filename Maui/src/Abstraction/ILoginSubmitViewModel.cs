/*
 * Declares a login view model exposing an async submit command.
 */
using CommunityToolkit.Mvvm.Input;

namespace Maui.Abstraction;

public interface ILoginSubmitViewModel
{
    IAsyncRelayCommand SubmitCommand { get; }
}
