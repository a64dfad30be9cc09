/*
 * Sets up the mobile app by merging four mobile style dictionaries into the resource dictionary
 * passed in. It builds a plain main window that hosts AppShell, with no title bar, size limits or
 * close guard.
 */
using Microsoft.Maui.Controls;

namespace Maui;

/* Mobile platform setup: styles and main window */
public static class MobileAppPlatform
{
    public static void MergeResources(ResourceDictionary resources)
    {
        ResourceDictionary resourcesMobilePrimary = new Maui.Resources.Styles.VariablesMobile();
        ResourceDictionary resourcesMobileSecondary = new Maui.Resources.Styles.StylesMobile();
        ResourceDictionary resourcesMobileTertiary = new Maui.Resources.Styles.ControlsMobile();
        ResourceDictionary resourcesMobileQuaternary = new Maui.Resources.Styles.LoginMobile();

        // Because of this order, a key defined in more than one mobile dictionary resolves to the
        // one added later.
        resources.MergedDictionaries.Add(resourcesMobilePrimary);
        resources.MergedDictionaries.Add(resourcesMobileSecondary);
        resources.MergedDictionaries.Add(resourcesMobileTertiary);
        resources.MergedDictionaries.Add(resourcesMobileQuaternary);
    }

    public static Microsoft.Maui.Controls.Window CreateWindow()
        => new Microsoft.Maui.Controls.Window(new AppShell());
}
