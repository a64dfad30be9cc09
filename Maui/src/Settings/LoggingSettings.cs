namespace Maui.Settings;

/// <summary>
/// Defines sinks used by the MAUI application logger.
/// </summary>
public class LoggingSettings
{
    /// <summary>
    /// Sends logs to the remote sink.
    /// </summary>
    public bool LogToRemote { get; init; }
    
    /// <summary>
    /// Writes logs to the platform debug output.
    /// </summary>
    public bool LogToDebug { get; init; }
}
