/*
 * Declares an async screen flash whose duration defaults to 150.
 */
namespace Maui.Abstraction;

public interface IShutterFeedback
{
    Task FlashScreenAsync(int duration = 150);
}
