/*
 * Declares a disposable login screen view model with a synchronous Enter step.
 */
namespace Maui.Abstraction;

public interface ILoginScreenViewModel : IDisposable
{
    void Enter();
}
