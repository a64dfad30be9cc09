using System;
using System.Reflection;

namespace Infrastructure.Helpers;

internal class PackageVersionHelper
{
    /// <summary>
    /// Resolves the application version from the model assembly metadata.
    /// </summary>
    /// <returns>
    /// The parsed application version.
    /// </returns>
    /// <remarks>
    /// Build metadata and prerelease suffixes are ignored when resolving the version.
    /// Falls back to 1.0.0 when the metadata is unavailable or invalid.
    /// </remarks>
    public static Version GetPitProPackageVersion()
    {
        string? versionString = typeof(Model.AFModel).Assembly
            .GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;

        string baseVersion;
        if (!string.IsNullOrEmpty(versionString))
        {
            // Everything from the first '+' or '-' is cut off. For example, "2.3.1-beta+abc"
            // becomes "2.3.1".
            baseVersion = versionString.Split(['+', '-'])[0];
        }
        else
        {
            return new Version(1, 0, 0);
        }

        // A malformed version string also falls back to 1.0.0.
        return Version.TryParse(baseVersion, out var version) ? version : new Version(1, 0, 0);
    }
}
