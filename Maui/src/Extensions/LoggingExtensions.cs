/*
 * Builds a Serilog logger enriched with device and app details, optionally writing to the debug
 * output and to a file-buffered HTTP sink, then installs it as the global logger and sole logging
 * provider.
 */
using Maui.Consts;
using Maui.Helpers;
using Microsoft.Extensions.Logging;
using Serilog;
using Serilog.Debugging;
using System.Net.Http.Headers;

namespace Maui.Extensions;

static class LoggingExtensions
{

    public static void AddConfiguredLogging(
        this ILoggingBuilder logging,
        Settings.LoggingSettings loggingSettings,
        IDeviceIdentifierHolder deviceIdHolder,
        string apiUrl,
        Func<bool> isInternetAvailable)
    {
        // Information is the lowest level kept by every sink.
        var loggerConfig = new LoggerConfiguration()
            .Enrich.With(new DeviceIdentifierEnricher(deviceIdHolder))
            .Enrich.WithProperty("Platform", DeviceInfo.Platform.ToString())
            .Enrich.WithProperty("OSVersion", DeviceInfo.VersionString)
            .Enrich.WithProperty("DeviceModel", DeviceInfo.Model)
            .Enrich.WithProperty("Manufacturer", DeviceInfo.Manufacturer)
            .Enrich.WithProperty("AppVersion", AppInfo.VersionString)
            .MinimumLevel.Information();

        if (loggingSettings.LogToDebug)
        {
            loggerConfig.WriteTo.Debug(outputTemplate: "[{Timestamp:HH:mm:ss} {Level:u3}] {Message:lj}{NewLine}{Exception}");
        }

        if (loggingSettings.LogToRemote)
        {
            var filesPath = Path.Combine(FileSystem.CacheDirectory, "logs" , "buffer");
            // Events are buffered in files of at most 1 GiB, 31 files kept, and sent every 5
            // seconds; trimming the slash keeps a single slash before Telemetry/Log.
            loggerConfig.WriteTo.DurableHttpUsingFileSizeRolledBuffers(
                $"{apiUrl.TrimEnd('/')}/Telemetry/Log",
                filesPath,
                bufferFileSizeLimitBytes: 1073741824L,
                retainedBufferFileCountLimit: 31,
                period: TimeSpan.FromSeconds(5),
                httpClient: new Infrastructure.Maui.Http.SerilogDurableHttpClient(isInternetAvailable)
            );
        }

        Log.Logger = loggerConfig.CreateLogger();

        // Removing other providers leaves Serilog, which reads the global logger set above, as the
        // only output.
        logging.ClearProviders();
        logging.AddSerilog();
    }
}
