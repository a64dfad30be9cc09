/*
 * Declares Google sign-in availability and an async sign-in from a login hint.
 */
namespace Maui.Abstraction;

public interface IGoogleSignInService
{
    bool IsAvailable { get; }
    Task<string> SignInAsync(string loginHint, CancellationToken cancellationToken);
}
