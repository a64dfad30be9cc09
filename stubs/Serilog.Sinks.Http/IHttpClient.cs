// Stand-in for Serilog.Sinks.Http.IHttpClient (Serilog.Sinks.Http, not served): the client the
// sink posts each batch through; the program supplies its own (SerilogDurableHttpClient).
using Microsoft.Extensions.Configuration;

namespace Serilog.Sinks.Http;

public interface IHttpClient : IDisposable
{
    void Configure(IConfiguration configuration);

    Task<HttpResponseMessage> PostAsync(string requestUri, Stream contentStream, CancellationToken cancellationToken);
}
