/*
 * Builds a full-screen popup that cannot be dismissed by tapping outside it and shows only a
 * running activity indicator, centered on a transparent grid.
 */
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Shapes;

namespace Maui.Views;

public class GlobalLoadingPopup : Popup
{
    public GlobalLoadingPopup()
    {
        CanBeDismissedByTappingOutsideOfPopup = false;
        Margin = new Thickness(0);
        Padding = new Thickness(0);
        HorizontalOptions = LayoutOptions.Fill;
        VerticalOptions = LayoutOptions.Fill;
        BackgroundColor = Colors.Transparent;
        var container = new Grid
        {
            BackgroundColor = Color.FromRgba(0, 0, 0, 0f),
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill
        };
        var spinner = new ActivityIndicator
        {
            IsRunning = true,
            Color = (Color)Application.Current.Resources["LoadingSpinnerColor"],
            WidthRequest = 60,
            HeightRequest = 60,
            Scale = DeviceInfo.Platform == DevicePlatform.iOS ? 2 : 1,
            Background = Colors.Transparent,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        container.Children.Add(spinner);
        Content = container;
    }
}
