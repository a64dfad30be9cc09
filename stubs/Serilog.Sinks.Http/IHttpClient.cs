// Stand-in for Serilog.Sinks.Http (not served): the client the durable sink posts its batches with.
using Microsoft.Extensions.Configuration;

namespace Serilog.Sinks.Http;

public interface IHttpClient : IDisposable
{
    /// <summary>Called once with the configuration the sink was given (may be null).</summary>
    void Configure(IConfiguration configuration);

    /// <summary>Posts one batch; a non-success answer keeps the batch buffered for the next period.</summary>
    Task<HttpResponseMessage> PostAsync(string requestUri, Stream contentStream, CancellationToken cancellationToken);
}
