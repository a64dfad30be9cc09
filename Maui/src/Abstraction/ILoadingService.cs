using CommunityToolkit.Maui.Views;
using CommunityToolkit.Maui;

namespace Maui.Abstraction;

/// <summary>
/// Declares a loading indicator with an IsLoading flag, default or custom-popup Show, and Hide.
/// </summary>
public interface ILoadingService
{
    bool IsLoading { get; }

    void Show();
    void Show(Popup popup, PopupOptions options);
    void Hide();
}
