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

    /// <summary>The consent page the browser opens.</summary>
    public string AuthorizationEndpoint { get; init; } = "https://accounts.google.com/o/oauth2/v2/auth";

    /// <summary>Where the code is exchanged for the id token.</summary>
    public string TokenEndpoint { get; init; } = "https://oauth2.googleapis.com/token";
}
