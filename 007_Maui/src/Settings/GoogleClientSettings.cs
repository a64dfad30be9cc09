namespace Maui.Settings;

/// <summary>
/// Google Sign-In client IDs used by the desktop OAuth flow.
/// </summary>
public sealed class GoogleClientSettings
{
    /// <summary>OAuth client ID.</summary>
    public string ClientId { get; init; } = string.Empty;

    /// <summary>OAuth client secret of the installed (desktop) client.</summary>
    public string ClientSecret { get; init; } = string.Empty;
}
