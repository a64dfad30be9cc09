namespace Maui.Settings;

/// <summary>
/// Configuration settings specific to the MAUI application layer.
/// </summary>
public class MauiSpecificSettings
{
    /// <summary>
    /// Remote Blazor site URL.
    /// </summary>
    public string BlazorWebUrl { get; init; } = string.Empty;

    /// <summary>
    /// Web client base URL.
    /// </summary>
    public string PityUrl { get; init; } = null!;

    /// <summary>
    /// Base URL used to read the client update manifest.
    /// </summary>
    public string? UpdateManifestBaseUrl { get; init; }
    
    /// <summary>
    /// Returning distribution identifier.
    /// </summary>
    public string? ReturningDistributionId { get; init; }
    
    /// <summary>
    /// Branch key used by the mobile client.
    /// </summary>
    public string? BranchKey { get; init; }

    /// <summary>
    /// Google Sign-In client IDs.
    /// </summary>
    public GoogleClientSettings GoogleClient { get; init; } = new();

    /// <summary>
    /// Platform-specific Google Sign-In client IDs.
    /// </summary>
    public GoogleMobileSettings GoogleMobile { get; init; } = new();

    /// <summary>Logger sink configuration.</summary>
    public LoggingSettings? AppLogging { get; init; }
}
