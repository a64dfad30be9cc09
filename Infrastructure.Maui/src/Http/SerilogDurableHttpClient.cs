using System.Net;
using Microsoft.Extensions.Configuration;
using Serilog.Sinks.Http;

namespace Infrastructure.Maui.Http;

/// <summary>
/// HTTP client of the durable log sink. Without an internet connection it sends nothing and
/// answers 503, so the sink keeps the buffered batch and tries it again later.
/// </summary>
public sealed class SerilogDurableHttpClient : IHttpClient
{
    private readonly Func<bool> isInternetAvailable;
    private readonly HttpClient httpClient = new();

    public SerilogDurableHttpClient(Func<bool> isInternetAvailable)
    {
        this.isInternetAvailable = isInternetAvailable;
    }

    public void Configure(IConfiguration configuration)
    {
    }

    public async Task<HttpResponseMessage> PostAsync(string requestUri, Stream contentStream, CancellationToken cancellationToken)
    {
        if (!isInternetAvailable())
        {
            return new HttpResponseMessage(HttpStatusCode.ServiceUnavailable);
        }

        using var content = new StreamContent(contentStream);
        content.Headers.Add("Content-Type", "application/json");
        return await httpClient.PostAsync(requestUri, content, cancellationToken).ConfigureAwait(false);
    }

    public void Dispose() => httpClient.Dispose();
}
