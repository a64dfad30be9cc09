/*
 * Declares a login screen view model exposing its Google login view model.
 */
using Maui.ViewModels.Login;

namespace Maui.Abstraction;

public interface ILoginGoogleScreenViewModel
{
    LoginGoogleViewModel Google { get; }
}
