/*
 * Looks up named colors in the running application's resource dictionary on every property read,
 * so each property reflects the current resources rather than a cached value.
 */
namespace Maui.Helpers;

public static class AppColors
{
    private static Color GetColor(string key)
    {
        // Falls back to transparent when there is no current application, the key is absent, or
        // the resource under that key is not a Color, so callers never get null.
        if (Application.Current?.Resources.TryGetValue(key, out var v) == true && v is Color c)
            return c;
        return Colors.Transparent;
    }

    public static Color ValidationErrorColor => GetColor("ValidationErrorColor");

    public static Color RedColor => GetColor("RedColor");

    public static Color WhiteColor => GetColor("WhiteColor");

    public static Color PrimaryTextColor => GetColor("PrimaryTextColor");

    public static Color AccentColor => GetColor("AccentColor");

    public static Color BorderColor => GetColor("BorderColor");

    public static Color PrimaryGreenTextColor => GetColor("PrimaryGreenTextColor");

    public static Color ErrorColor => GetColor("ErrorColor");

    public static Color SuccessColor => GetColor("SuccessColor");

    public static Color InfoColor => GetColor("InfoColor");

    public static Color WarningColor => GetColor("WarningColor");

    public static Color PreviewErrorFlashColor => GetColor("PreviewErrorFlashColor");

    public static Color LinkColor => GetColor("LinkColor");
}
