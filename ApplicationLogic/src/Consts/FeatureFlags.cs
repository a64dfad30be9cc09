/*
 * Maps each FeatureFlag to a key string and a default value stored as object, and offers lookups
 * that fall back instead of throwing. TryGetKey reports whether a flag is defined. The typed
 * default getters return false or an empty string when the flag is missing or its default has
 * another type.
 */
using ApplicationLogic.Enums;

namespace ApplicationLogic.Consts;

public static class FeatureFlags
{
    public const string PlatformAttribute = "platform";

    private static readonly Dictionary<FeatureFlag, (string Key, object DefaultValue)> definitions = new()
    {
        { FeatureFlag.ManualPhotoButtonDisabled, ("manual_photo_disabled", false) },
        { FeatureFlag.PhotoOptionHidden, ("photo_option_hidden", false) }
    };

    public static bool TryGetKey(FeatureFlag flag, out string key)
    {
        if (definitions.TryGetValue(flag, out var entry))
        {
            key = entry.Key;
            return true;
        }

        key = string.Empty;
        return false;
    }

    public static bool GetDefaultBool(FeatureFlag flag)
    {
        // A default stored as a string gives false here; it is not parsed.
        if (definitions.TryGetValue(flag, out var entry) && entry.DefaultValue is bool value)
            return value;

        return false;
    }

    /// <summary>
    /// Both defined flags hold bool defaults, so this returns an empty string for each of them.
    /// </summary>
    public static string GetDefaultString(FeatureFlag flag)
    {
        if (definitions.TryGetValue(flag, out var entry) && entry.DefaultValue is string value)
            return value;

        return string.Empty;
    }
}
