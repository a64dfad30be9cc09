// Stand-in for Serilog.Sinks.Http (not served): the configuration method the program calls.
using Serilog.Configuration;
using Serilog.Sinks.Http;

namespace Serilog;

public static class LoggerSinkConfigurationExtensions
{
    /// <summary>
    /// Buffers events to files named after bufferBaseFileName and posts them to requestUri every
    /// period (2 seconds when not given) through httpClient.
    /// </summary>
    public static LoggerConfiguration DurableHttpUsingFileSizeRolledBuffers(
        this LoggerSinkConfiguration sinkConfiguration,
        string requestUri,
        string bufferBaseFileName = "Buffer",
        long? bufferFileSizeLimitBytes = 1024L * 1024 * 1024,
        int? retainedBufferFileCountLimit = 31,
        TimeSpan? period = null,
        IHttpClient? httpClient = null)
    {
        ArgumentNullException.ThrowIfNull(httpClient);
        httpClient.Configure(null!);
        return sinkConfiguration.Sink(new DurableHttpSink(
            requestUri, bufferBaseFileName, bufferFileSizeLimitBytes, retainedBufferFileCountLimit,
            period ?? TimeSpan.FromSeconds(2), httpClient));
    }
}
