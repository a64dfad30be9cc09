using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text.Json;
using Maui.Abstraction;
using Maui.Settings;
using Microsoft.Extensions.Logging;

namespace Maui.Platforms.Windows.Services;

/// <summary>
/// Google sign-in of the desktop app: the OAuth flow of an installed client. The browser opens
/// Google's consent page, Google redirects to a one-time listener on the loopback address, and
/// the code it brings is exchanged (with PKCE) for the account's id token.
/// </summary>
internal sealed class GoogleSignInService(
    MauiSpecificSettings mauiSpecificSettings,
    ILogger<GoogleSignInService> logger) : IGoogleSignInService
{
    private static readonly HttpClient httpClient = new();

    private GoogleClientSettings Client => mauiSpecificSettings.GoogleClient;

    /// <summary>
    /// Without a client id in the settings there is nothing to sign in with.
    /// </summary>
    public bool IsAvailable => !string.IsNullOrWhiteSpace(Client.ClientId);

    /// <summary>
    /// Returns the id token, or null when the user cancels, Google refuses or the exchange fails.
    /// </summary>
    public async Task<string> SignInAsync(string loginHint, CancellationToken cancellationToken)
    {
        if (!IsAvailable)
            return null;

        string redirectUri = $"http://{IPAddress.Loopback}:{FreeLoopbackPort()}/";
        string state = RandomText(16);
        string codeVerifier = RandomText(32);
        string codeChallenge = Base64Url(SHA256.HashData(System.Text.Encoding.ASCII.GetBytes(codeVerifier)));

        using var listener = new HttpListener();
        listener.Prefixes.Add(redirectUri);
        try
        {
            listener.Start();

            var query = new Dictionary<string, string>
            {
                ["client_id"] = Client.ClientId,
                ["redirect_uri"] = redirectUri,
                ["response_type"] = "code",
                ["scope"] = "openid email profile",
                ["code_challenge"] = codeChallenge,
                ["code_challenge_method"] = "S256",
                ["state"] = state,
            };
            if (!string.IsNullOrWhiteSpace(loginHint))
                query["login_hint"] = loginHint;
            string url = Client.AuthorizationEndpoint + "?" + string.Join("&", query.Select(p => $"{p.Key}={Uri.EscapeDataString(p.Value)}"));
            await Browser.Default.OpenAsync(new Uri(url), BrowserLaunchMode.External);

            // Stopping the listener ends the wait when the caller cancels.
            await using var registration = cancellationToken.Register(listener.Stop);
            HttpListenerContext context = await listener.GetContextAsync();
            string? code = context.Request.QueryString["code"];
            bool isValid = code is not null && context.Request.QueryString["state"] == state;
            await RespondAsync(context.Response, isValid);
            if (!isValid)
                return null;

            return await ExchangeCodeAsync(code!, redirectUri, codeVerifier, cancellationToken);
        }
        catch (Exception ex) when (ex is HttpListenerException or ObjectDisposedException or OperationCanceledException)
        {
            // Cancellation stops the listener, which ends the wait with one of these.
            if (!cancellationToken.IsCancellationRequested)
                logger.LogWarning(ex, "Google sign-in did not complete");
            return null;
        }
    }

    private async Task<string> ExchangeCodeAsync(string code, string redirectUri, string codeVerifier, CancellationToken cancellationToken)
    {
        using var content = new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["code"] = code,
            ["client_id"] = Client.ClientId,
            ["client_secret"] = Client.ClientSecret,
            ["redirect_uri"] = redirectUri,
            ["grant_type"] = "authorization_code",
            ["code_verifier"] = codeVerifier,
        });
        using HttpResponseMessage response = await httpClient.PostAsync(Client.TokenEndpoint, content, cancellationToken);
        if (!response.IsSuccessStatusCode)
        {
            logger.LogWarning("Google token exchange failed with {StatusCode}", response.StatusCode);
            return null;
        }

        using JsonDocument json = JsonDocument.Parse(await response.Content.ReadAsStringAsync(cancellationToken));
        return json.RootElement.TryGetProperty("id_token", out JsonElement idToken) ? idToken.GetString() : null;
    }

    private static async Task RespondAsync(HttpListenerResponse response, bool isValid)
    {
        byte[] body = System.Text.Encoding.UTF8.GetBytes(isValid
            ? "<html><body>Zalogowano. Możesz wrócić do aplikacji.</body></html>"
            : "<html><body>Logowanie nie powiodło się. Wróć do aplikacji.</body></html>");
        response.ContentType = "text/html; charset=utf-8";
        response.ContentLength64 = body.Length;
        await response.OutputStream.WriteAsync(body);
        response.Close();
    }

    private static int FreeLoopbackPort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    private static string RandomText(int byteCount) => Base64Url(RandomNumberGenerator.GetBytes(byteCount));

    private static string Base64Url(byte[] bytes)
        => Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
}
