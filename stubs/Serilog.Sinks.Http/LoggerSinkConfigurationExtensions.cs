// Stand-in for Serilog.LoggerSinkConfigurationExtensions of Serilog.Sinks.Http (not served): the
// durable sink that buffers events in size-rolled files and sends them in batches.
using Microsoft.Extensions.Configuration;
using Serilog.Configuration;
using Serilog.Events;
using Serilog.Sinks.Http;

namespace Serilog;

public static class LoggerSinkConfigurationExtensions
{
    /// <summary>
    /// Events are written to buffer files named after bufferBaseFileName; every period the lines
    /// not yet sent are posted to requestUri as a JSON array and, when the answer is a success,
    /// marked as sent. A file past bufferFileSizeLimitBytes starts a new one; only the newest
    /// retainedBufferFileCountLimit files are kept.
    /// </summary>
    public static LoggerConfiguration DurableHttpUsingFileSizeRolledBuffers(
        this LoggerSinkConfiguration sinkConfiguration,
        string requestUri,
        string bufferBaseFileName = "Buffer",
        long? bufferFileSizeLimitBytes = 1024L * 1024 * 1024,
        bool bufferFileShared = false,
        int? retainedBufferFileCountLimit = 31,
        long? logEventLimitBytes = null,
        int? logEventsInBatchLimit = 1000,
        long? batchSizeLimitBytes = null,
        TimeSpan? period = null,
        bool flushOnClose = true,
        LogEventLevel restrictedToMinimumLevel = LogEventLevel.Verbose,
        IHttpClient? httpClient = null,
        IConfiguration? configuration = null)
    {
        httpClient ??= new DefaultHttpClient();
        if (configuration != null)
            httpClient.Configure(configuration);
        var sink = new DurableHttpSink(requestUri, bufferBaseFileName, bufferFileSizeLimitBytes, retainedBufferFileCountLimit,
            logEventLimitBytes, logEventsInBatchLimit ?? int.MaxValue, batchSizeLimitBytes, period ?? TimeSpan.FromSeconds(2), flushOnClose, httpClient);
        return sinkConfiguration.Sink(sink, restrictedToMinimumLevel);
    }

    private sealed class DefaultHttpClient : IHttpClient
    {
        private readonly HttpClient client = new();

        public void Configure(IConfiguration configuration)
        {
        }

        public async Task<HttpResponseMessage> PostAsync(string requestUri, Stream contentStream, CancellationToken cancellationToken)
        {
            using var content = new StreamContent(contentStream);
            content.Headers.Add("Content-Type", "application/json");
            return await client.PostAsync(requestUri, content, cancellationToken).ConfigureAwait(false);
        }

        public void Dispose() => client.Dispose();
    }
}
