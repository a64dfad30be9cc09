namespace Maui.Settings;

/// <summary>
/// Platform-specific Google Sign-In client IDs used by native SDKs.
/// </summary>
public sealed class GoogleMobileSettings
{
    /// <summary>Server OAuth client ID.</summary>
    public string ServerClientId { get; init; } = string.Empty;

    /// <summary>OAuth client ID used on iOS.</summary>
    public string IosClientId { get; init; } = string.Empty;
}
