/*
 * Base for the web service clients. Each call is a JSON POST to ServiceUri/controller/method, sent
 * through the shared HTTP client and blocked on synchronously, so the returned tasks are already
 * complete. The Execute overloads build the URI, ExecuteJsonCall sends the request and maps the
 * status code to a response or a WebServiceException, and GetJsonResponse turns the body into the
 * requested type. A bearer token from Credential is attached when present and is cleared on 401
 * and most 403 responses. One static Newtonsoft serializer is shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Common.Credentials;
using Common.Exceptions;
using Common.Forms;
using Common.Helpers;
using Common.WebService.Converters;
using Common.WebService.Exceptions;
using Common.WebService.Model;
using Common.WebService.Model.Account;
using Common.WebService.Model.Analytics;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Common.WebService.Client;

public abstract class Client
{
    #region Static

    /// <summary>
    /// Configured once in the static constructor, before any instance exists.
    /// </summary>
    protected static readonly JsonSerializer _serializer = new JsonSerializer();

    static Client()
    {
        IList<JsonConverter> converters = new List<JsonConverter>
        {
            new VersionConverter(),
            new EnumConverter<AppTypeEnum>(),
            new EnumConverter<ActionTypeEnum>(),
            new NullableDateTime.JsonConverter()
        };
        // Sets JsonConvert.DefaultSettings for the whole process, so JsonConvert calls elsewhere
        // also pick up these converters.
        JsonConvert.DefaultSettings = () => new JsonSerializerSettings
        {
            Converters = converters
        };

        foreach (JsonConverter converter in converters)
        {
            _serializer.Converters.Add(converter);
        }
    }

    #endregion

    #region Properties

    public Uri ServiceUri { get; set; }

    public string Controller { get; set; }

    public string UserAgent { get; private set; }

    public Credential Credential { get; set; }

    #endregion

    /// <summary>
    /// Always targets the Account controller, whatever Controller this instance was built with.
    /// </summary>
    public Task<RefreshTokenResult> RefreshToken(RefreshTokenRequest request, CancellationToken cancellationToken)
    {
        Uri uri = GetApiUri("Account", "RefreshToken");
        return Execute<RefreshTokenResult>(uri, request, cancellationToken);
    }

    /// <summary>
    /// Used only by the just-created-account retry, to obtain a fresh token.
    /// </summary>
    private Task<IsActiveUserResult> IsActive(TokenForEnum tokenFor, CancellationToken cancellationToken)
    {
        Uri uri = GetApiUri("Account", "IsActive");
        IsActiveUserRequest request = new IsActiveUserRequest { TokenFor = tokenFor };
        return Execute<IsActiveUserResult>(uri, request, cancellationToken);
    }

    /// <summary>
    /// This is the fixed endpoint that ReportErrorOnServer posts failures to.
    /// </summary>
    internal Task SendException(ExceptionLogRequest request, CancellationToken cancellationToken)
    {
        Uri uri = GetApiUri("ServerLogger", "Exception");
        return Execute<NoResponseCall>(uri, request, cancellationToken);
    }

    /// <summary>
    /// Leaves ServiceUri, Controller and UserAgent null; Clone sets them after construction.
    /// </summary>
    public Client()
    {
    }
    public Client(Uri serviceUri, string controller, string userAgent)
    {
        ServiceUri = serviceUri;
        // Subclasses pass their type name, so "InstallerClient" becomes the controller
        // "Installer"; every occurrence of "Client" is removed.
        Controller = controller.Replace("Client", string.Empty);
        UserAgent = userAgent;
    }
    /// <summary>
    /// Copies the address, controller and user agent but not Credential, so the clone starts
    /// unauthenticated; Authorize builds on this.
    /// </summary>
    public T Clone<T>() where T : Client, new()
    {
        T t = new T();
        t.ServiceUri = ServiceUri;
        t.Controller = Controller;
        t.UserAgent = UserAgent;
        return t;
    }

    public Uri GetApiUri(string controller, string method)
    {
        // The leading slash makes this an absolute path, so any path already in ServiceUri is
        // replaced. A base ending in /api/ still yields /Installer/Update directly under the host.
        Uri uri = new Uri($"/{controller}/{method}", UriKind.Relative);
        return new Uri(ServiceUri, uri);
    }

    public Task Execute(string method, CancellationToken cancellationToken)
    {
        return Execute<NoResponseCall>(method, null, cancellationToken);
    }
    public Task Execute(string method, object requestObject, CancellationToken cancellationToken, bool ignoreServerCertificates = false)
    {
        return Execute<NoResponseCall>(method, requestObject, cancellationToken, ignoreServerCertificates);
    }
    public Task<TResponse> Execute<TResponse>(string method, CancellationToken cancellationToken)
    {
        return Execute<TResponse>(method, null, cancellationToken);
    }
    public Task<TResponse> Execute<TResponse>(string method, object requestObject, CancellationToken cancellationToken, bool ignoreServerCertificates = false)
    {
        Uri uri = GetApiUri(Controller, method);
        return Execute<TResponse>(uri, requestObject, cancellationToken, ignoreServerCertificates);
    }
    /// <summary>
    /// Blocks on the request and on the body read, then wraps the value in an already completed
    /// task. The response is disposed once the body has been read or skipped.
    /// </summary>
    public Task<TResponse> Execute<TResponse>(Uri uri, object requestObject, CancellationToken cancellationToken, bool ignoreServerCertificates = false)
    {
        using (HttpResponseMessage response = ExecuteJsonCall(uri, requestObject, cancellationToken, ignoreServerCertificates))
        {
            using (var responseStream = response.Content.ReadAsStreamAsync().Result)
            {
                return Task.FromResult(GetJsonResponse<TResponse>(responseStream));
            }
        }
    }

    /// <summary>
    /// Returns the response only for status 200. Every other outcome throws, after clearing the
    /// token, retrying or reporting to the server, depending on the status.
    /// </summary>
    private HttpResponseMessage ExecuteJsonCall<TRequest>(Uri uri, TRequest requestObject, CancellationToken cancellationToken, bool ignoreServerCertificates = false)
    {
        HttpResponseMessage response;
        Exception exception = null;
        try
        {
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri))
            {
                request.Headers.UserAgent.ParseAdd(UserAgent);

                // An empty or missing token sends no Authorization header, so the call goes out
                // anonymous.
                if (!string.IsNullOrEmpty(Credential?.Token))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", Credential.Token);
                }
                if (requestObject != null)
                {
                    string json = SerializeJson(requestObject);
                    request.Content = new StringContent(json, Encoding.UTF8, "application/json");
                }
                // Blocking on SendAsync wraps failures, including cancellation, in
                // AggregateException. It is unwrapped below so the real cause becomes the inner
                // exception.
                response = HttpClientProvider.Client(ignoreServerCertificates).SendAsync(request, cancellationToken).Result;
            }
        }
        catch (Exception ex)
        {
            response = null;
            exception = ex is AggregateException a ? a.GetBaseException() : ex;
        }
        if (response == null)
        {
            throw new WebServiceException(WebServiceException.CommunicationError, exception);
        }
        // Only 200 counts as success; other 2xx codes such as 204 fall through to the final
        // reporting branch.
        if (response.StatusCode == HttpStatusCode.OK)
        {
            return response;
        }
        if (response.StatusCode == HttpStatusCode.Unauthorized)
        {
            // Credential is shared by reference, so every client holding the same object stops
            // sending this token.
            ClearToken();
            throw new WebServiceException(WebServiceException.Unauthorized);
        }
        if (response.StatusCode == HttpStatusCode.Forbidden)
        {
            // Retries once for a freshly created account. JustCreated is cleared before the
            // re-login, so a second 403, including one from the IsActive call itself, takes the
            // normal path instead of looping.
            if ((Credential?.JustCreated ?? false) && Credential?.Token != null)
            {
                Credential.JustCreated = false;
                TryReLoginJustCreatedAccount(Credential.TokenFor, cancellationToken);
                response.Dispose();
                return ExecuteJsonCall(uri, requestObject, cancellationToken);
            }
            ClearToken();
            ApiMessage message = WebServiceException.Unauthorized;
            // Tries to take the code and message from an ErrorResult body; if reading or parsing
            // fails, the generic Unauthorized message is kept.
            try
            {
                using (StreamReader textReader = new StreamReader(response.Content.ReadAsStreamAsync().Result))
                {
                    ErrorResult errorResult = DeserializeJson<ErrorResult>(textReader);
                    message = new ApiMessage(errorResult.Code, errorResult.Message);
                }
            }
            catch
            {
            }
            throw new WebServiceException(message);
        }
        // Status 499 becomes a communication error without being reported to the server.
        if (response.StatusCode == (HttpStatusCode)499)
        {
            throw new WebServiceException(WebServiceException.CommunicationError);
        }
        // A 400 body is read as an ErrorResult, and its per-property errors are surfaced through
        // WebServiceValidationException.
        if (response.StatusCode == HttpStatusCode.BadRequest)
        {
            using (StreamReader textReader = new StreamReader(response.Content.ReadAsStreamAsync().Result))
            {
                throw new WebServiceValidationException(DeserializeJson<ErrorResult>(textReader));
            }
        }
        // Any other status is logged to the server, then thrown with its number and name, such as
        // "HTTP 500 InternalServerError from" followed by the URI.
        ReportErrorOnServer(uri, requestObject, response.StatusCode, response.Content.ReadAsStreamAsync().Result, cancellationToken);
        throw new WebServiceException(WebServiceException.CommunicationError,
            new HttpRequestException($"HTTP {(int)response.StatusCode} {response.StatusCode} from {uri}"));
    }

    private void ClearToken()
    {
        if (Credential != null)
        {
            Credential.Token = null;
        }
    }

    /// <summary>
    /// Replaces the token with the one IsActive returns. That call goes through ExecuteJsonCall, so
    /// its failures reach the caller of the original request as WebServiceException.
    /// </summary>
    protected void TryReLoginJustCreatedAccount(TokenForEnum tokenFor, CancellationToken cancellationToken)
    {
        try
        {
            IsActiveUserResult result = IsActive(tokenFor, cancellationToken).Result;
            Credential.Token = result.Token;
            Credential.JustCreated = false;
        }
        catch (Exception)
        {
            throw;
        }
    }

    /// <summary>
    /// Best-effort logging: every exception is swallowed, so the caller still throws its own status
    /// error.
    /// </summary>
    protected void ReportErrorOnServer(Uri uri, object requestObject, HttpStatusCode statusCode, Stream response, CancellationToken cancellationToken)
    {
        try
        {
            Uri exceptionUri = GetApiUri("ServerLogger", "Exception");
            // Skips failures of the logger endpoint itself, which would otherwise recurse through
            // SendException and ExecuteJsonCall back into this method; only the paths are
            // compared.
            if (uri.AbsolutePath == exceptionUri.AbsolutePath)
            {
                return;
            }
            string request = SerializeJson(requestObject);
            string responseContent = null;
            using (StreamReader sr = new StreamReader(response))
            {
                responseContent = sr.ReadToEnd();
                string appVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string text = $"HTTP call failed{Environment.NewLine}" +
                                     $"AppVersion: {appVersion}{Environment.NewLine}" +
                                     $"Uri:        {uri}{Environment.NewLine}" +
                                     $"Status:     {statusCode}{Environment.NewLine}" +
                                     $"Request:    {request}{Environment.NewLine}" +
                                     $"Response:   {responseContent}";
                var request2 = new ExceptionLogRequest { Text = text };
                // The wait can be cut short by the same cancellation token as the original call.
                SendException(request2, cancellationToken).Wait(cancellationToken);
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// NoResponseCall skips reading the body and returns null, and string returns the raw body
    /// text. Any other type is deserialized with the shared serializer, and a read or parse failure
    /// becomes a CommunicationError.
    /// </summary>
    protected TResponse GetJsonResponse<TResponse>(Stream responseStream)
    {
        TResponse result;
        if (typeof(TResponse) == typeof(NoResponseCall))
        {
            result = default(TResponse);
            return result;
        }
        using (StreamReader textReader = new StreamReader(responseStream))
        {
            try
            {
                if (typeof(TResponse) == typeof(string))
                {
                    result = (TResponse)(object)textReader.ReadToEnd();
                }
                else
                {
                    result = DeserializeJson<TResponse>(textReader);
                }
            }
            catch (Exception ex2)
            {
                throw new WebServiceException(WebServiceException.CommunicationError, ex2);
            }
        }
        return result;
    }

    /// <summary>
    /// Uses the shared serializer, so requests are written with the same converters that responses
    /// are read with.
    /// </summary>
    protected string SerializeJson(object requestObject)
    {
        using (StringWriter stringWriter = new StringWriter())
        {
            using (JsonTextWriter writer = new JsonTextWriter(stringWriter))
            {
                _serializer.Serialize(writer, requestObject);
                string json = stringWriter.ToString();
                return json;
            }
        }
    }

    protected T DeserializeJson<T>(TextReader textReader)
    {
        using (JsonReader reader = new JsonTextReader(textReader))
        {
            return _serializer.Deserialize<T>(reader);
        }
    }
}

/// <summary>
/// Marker type meaning the call has no response body to read.
/// </summary>
public class NoResponseCall { }
