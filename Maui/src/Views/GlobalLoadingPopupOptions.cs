/*
 * Shared popup options: no dismissal by tapping outside, the page dimmed black at 0.4 alpha, and
 * no shape or shadow.
 */
using CommunityToolkit.Maui;
using Microsoft.Maui.Controls.Shapes;

namespace Maui.Views;

public static class GlobalLoadingPopupOptions
{
    public static readonly PopupOptions Instance = new PopupOptions
    {
        CanBeDismissedByTappingOutsideOfPopup = false,
        PageOverlayColor = Color.FromRgba(0, 0, 0, 0.4),
        Shape = null,
        Shadow = null
    };
}
