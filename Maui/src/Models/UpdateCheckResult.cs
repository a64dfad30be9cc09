/*
 * Reports whether an update exists, plus the current version and store link, set only at
 * initialization.
 */
namespace Maui.Models;

public class UpdateCheckResult
{
    public bool IsUpdateAvailable { get; init; }
    public string? CurrentVersion { get; init; }
    public string? StoreUrl { get; init; }
}
