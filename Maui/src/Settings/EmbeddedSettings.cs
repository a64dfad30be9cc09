namespace Maui.Settings;

/// <summary>
/// Settings JSON files embedded in this assembly (src/Settings/*.json, see Maui.csproj).
/// </summary>
public static class EmbeddedSettings
{
    /// <summary>File names in the order they are read; a later file overrides an earlier one.</summary>
    private static readonly string[] fileNames = ["appsettings.json"];

    /// <summary>
    /// Opens each embedded settings file; a name that is not embedded is skipped.
    /// </summary>
    public static IEnumerable<Stream> Open()
    {
        var assembly = typeof(EmbeddedSettings).Assembly;
        foreach (var fileName in fileNames)
        {
            var stream = assembly.GetManifestResourceStream($"{typeof(EmbeddedSettings).Namespace}.{fileName}");
            if (stream is not null)
                yield return stream;
        }
    }
}
