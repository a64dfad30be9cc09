/*
 * Declares debouncing of an async action, with delayMs defaulting to 500.
 */
namespace Maui.Abstraction;

public interface IDebouncer
{
    void Debounce(
        Func<Task> asyncAction,
        int delayMs = 500);
}
