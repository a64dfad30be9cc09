using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Maui.Settings;

namespace Maui.Extensions;

/// <summary>
/// Extension methods for reading embedded settings and binding them to typed configuration objects.
/// </summary>
public static class SettingsExtensions
{
    /// <summary>
    /// Adds all embedded settings files as JSON configuration sources.
    /// </summary>
    public static void ReadConfigurationFiles(this ConfigurationManager configuration)
    {
        // Later streams override keys from earlier ones, so the order from Open decides
        // precedence.
        foreach (var stream in EmbeddedSettings.Open())
        {
            configuration.AddJsonStream(stream);
        }
    }

    /// <summary>
    /// Gets a settings object populated from configuration.
    /// </summary>
    public static TSettings GetSettings<TSettings>(this ConfigurationManager configuration)
        where TSettings : class
    {
        // For example, a LoggingSettings type reads the "Logging" section.
        var section = configuration.GetSection(GetSectionName<TSettings>());
        // Get, not BindSection: settings classes with required members have no new() to satisfy.
        return section.Get<TSettings>()!;
    }

    /// <summary>
    /// Registers a settings instance and exposes it through the options pattern.
    /// </summary>
    public static TSettings RegisterSettings<TSettings>(this IServiceCollection services, ConfigurationManager configuration)
        where TSettings : class, new()
    {
        // The returned instance is bound once now; the options registration binds the same section
        // separately, so the two are distinct objects.
        var sectionName = GetSectionName<TSettings>();
        var section = configuration.GetSection(sectionName);
        var settings = BindSection<TSettings>(section);

        services.Configure<TSettings>(section);

        return settings;
    }

    /// <summary>
    /// A missing section leaves the new instance with its default property values rather than null.
    /// </summary>
    private static TSettings BindSection<TSettings>(IConfigurationSection section)
        where TSettings : class, new()
    {
        var settings = new TSettings();
        section.Bind(settings);
        return settings;
    }

    private static string GetSectionName<TSettings>()
    {
        var typeName = typeof(TSettings).Name;
        // Ordinal comparison, so only an exact "Settings" suffix is stripped; a type named just
        // "Settings" would give an empty section name.
        return typeName.EndsWith("Settings", StringComparison.Ordinal)
            ? typeName[..^"Settings".Length]
            : typeName;
    }
}
