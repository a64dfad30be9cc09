/*
 * Builds a license view from its XAML markup and opens the URL of a tapped link with the platform
 * launcher.
 */
using Maui.Behaviors;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.Modals;

public partial class LicenseModalView : Grid
{
    public LicenseModalView()
    {
        InitializeComponent();
    }

    private async void OnLinkTapped(object sender, TappedEventArgs e)
    {
        // Taps with no string parameter do nothing.
        if (e.Parameter is string url)
            await Launcher.OpenAsync(url);
    }
}
