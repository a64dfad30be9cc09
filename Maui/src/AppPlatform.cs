/*
 * Sets up the desktop app by merging four desktop style dictionaries into the resource dictionary
 * passed in. It also builds the main window, which hosts DesktopShell and has a title bar, a
 * minimum size and a close guard.
 */
using Maui.Platforms.Windows.Helpers;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Maui;

/* Desktop platform setup: styles and main window */
public static class AppPlatform
{
    public static void MergeResources(ResourceDictionary resources)
    {
        ResourceDictionary resourcesDesktopPrimary = new Maui.Resources.Styles.VariablesDesktop();
        ResourceDictionary resourcesDesktopSecondary = new Maui.Resources.Styles.StylesDesktop();
        ResourceDictionary resourcesDesktopTertiary = new Maui.Resources.Styles.ControlsDesktop();
        ResourceDictionary resourcesDesktopQuaternary = new Maui.Resources.Styles.LoginDesktop();

        // The dictionaries are added in the order written, and on a duplicate key the one added
        // later wins, so each style layer can override the ones before it.
        resources.MergedDictionaries.Add(resourcesDesktopPrimary);
        resources.MergedDictionaries.Add(resourcesDesktopSecondary);
        resources.MergedDictionaries.Add(resourcesDesktopTertiary);
        resources.MergedDictionaries.Add(resourcesDesktopQuaternary);
    }

    public static Microsoft.Maui.Controls.Window CreateWindow()
    {
        // The window cannot be resized below 1200 by 800, and its title bar shows the app name
        // reported by the platform.
        var window = new Microsoft.Maui.Controls.Window(new DesktopShell())
        {
            TitleBar = new Microsoft.Maui.Controls.TitleBar
            {
                Icon = "app_icon.png",
                Title = AppInfo.Current.Name
            },
            MinimumWidth = 1200d,
            MinimumHeight = 800d
        };

        // Intercept the OS close so an in-progress data acquisition is not silently discarded.
        WindowCloseGuard.Attach(window);
        return window;
    }
}
