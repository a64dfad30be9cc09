/*
 * Requests "config" through the named "BackendAI" HTTP client and deserializes a successful JSON
 * body as PhoneConfig; non-success statuses are logged as warnings and end the call.
 */
using Maui.Abstraction;
using System.Net.Http;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Maui.Models;

namespace Maui.Services;

internal class PhoneConfigService : IPhoneConfigService
{
    private readonly HttpClient httpClient;
    private readonly ILogger<PhoneConfigService> logger;

    public PhoneConfigService(IHttpClientFactory httpClientFactory, ILogger<PhoneConfigService> logger)
    {
        httpClient = httpClientFactory.CreateClient("BackendAI");
        this.logger = logger;
    }

    public async Task FetchConfigAsync()
    {
        // Only HttpRequestException is caught; JSON or cancellation errors still reach the caller.
        try
        {
            using HttpResponseMessage response = await httpClient.GetAsync("config");

            if (!response.IsSuccessStatusCode)
            {
                logger.LogWarning("Fetching phone config failed with status code {StatusCode}", response.StatusCode);
                return;
            }

            // Streams the body into the deserializer instead of buffering it as a string.
            await using Stream content = await response.Content.ReadAsStreamAsync();
            await JsonSerializer.DeserializeAsync<PhoneConfig>(content);
        }
        catch (HttpRequestException)
        {

        }
    }
}
