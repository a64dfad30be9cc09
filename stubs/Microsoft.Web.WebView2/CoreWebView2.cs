// Stand-in for WebView2 (Microsoft.Web.WebView2.Core; not served here, Windows only). There is no browser engine
// behind it: Navigate announces the navigation to the NavigationStarting handlers, records where the view is and
// loads the page with an HTTP GET (this machine only, as there is no network beyond it here), each redirect a
// navigation of its own, keeping the cookies the pages set; no page's script runs, so the requests a page's script
// would make are only what is handed to OnWebResourceRequested.
using System.Net;
using Windows.Foundation;

namespace Microsoft.Web.WebView2.Core;

public class CoreWebView2Environment
{
	public string? BrowserExecutableFolder { get; private init; }
	public string? UserDataFolder { get; private init; }

	public static Task<CoreWebView2Environment> CreateWithOptionsAsync(string? browserExecutableFolder, string? userDataFolder, CoreWebView2EnvironmentOptions? options)
		=> Task.FromResult(new CoreWebView2Environment { BrowserExecutableFolder = browserExecutableFolder, UserDataFolder = userDataFolder });
}

public class CoreWebView2EnvironmentOptions
{
}

public enum CoreWebView2WebResourceContext
{
	All = 0,
	Document = 1,
	Stylesheet = 2,
	Image = 3,
	Script = 10,
	XmlHttpRequest = 11,
	Fetch = 12,
}

public class CoreWebView2
{
	static readonly HttpClient loader = new(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false });

	readonly List<(string Uri, CoreWebView2WebResourceContext Context)> filters = [];

	public CoreWebView2(CoreWebView2Environment environment) => Environment = environment;

	public CoreWebView2Environment Environment { get; }

	/// <summary>The address of the last navigation that went ahead.</summary>
	public string Source { get; private set; } = "about:blank";

	public CoreWebView2CookieManager CookieManager { get; } = new();

	public event TypedEventHandler<CoreWebView2, CoreWebView2NavigationStartingEventArgs>? NavigationStarting;

	public event TypedEventHandler<CoreWebView2, CoreWebView2WebResourceRequestedEventArgs>? WebResourceRequested;

	public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext resourceContext) => filters.Add((uri, resourceContext));

	public void Navigate(string uri) => _ = LoadAsync(uri);

	async Task LoadAsync(string? uri)
	{
		for (var redirects = 0; uri != null && redirects < 20; redirects++)
		{
			var args = new CoreWebView2NavigationStartingEventArgs(uri);
			NavigationStarting?.Invoke(this, args);
			if (args.Cancel)
				return;
			Source = uri;
			var address = new Uri(uri);
			if (!address.IsLoopback)
				return;
			using var request = new HttpRequestMessage(HttpMethod.Get, address);
			var cookies = await CookieManager.GetCookiesAsync(uri);
			if (cookies.Count > 0)
				request.Headers.Add("Cookie", string.Join("; ", cookies.Select(c => $"{c.Name}={c.Value}")));
			try
			{
				using var response = await loader.SendAsync(request);
				if (response.Headers.TryGetValues("Set-Cookie", out var setCookies))
				{
					var jar = new CookieContainer();
					foreach (var header in setCookies)
						jar.SetCookies(address, header);
					foreach (Cookie cookie in jar.GetAllCookies())
						CookieManager.AddOrUpdateCookie(new CoreWebView2Cookie(cookie.Name, cookie.Value, cookie.Domain, cookie.Path));
				}
				uri = (int)response.StatusCode is >= 300 and < 400 && response.Headers.Location is { } location ? new Uri(address, location).ToString() : null;
			}
			catch (HttpRequestException)
			{
				return;
			}
		}
	}

	/// <summary>Hands a request the page makes to the WebResourceRequested handlers when it matches a filter
	/// (a trailing * matches any rest).</summary>
	public void OnWebResourceRequested(CoreWebView2WebResourceRequest request, CoreWebView2WebResourceContext context)
	{
		if (filters.Any(f => (f.Context == CoreWebView2WebResourceContext.All || f.Context == context) && Matches(f.Uri, request.Uri)))
			WebResourceRequested?.Invoke(this, new CoreWebView2WebResourceRequestedEventArgs(request, context));
	}

	static bool Matches(string filter, string uri)
		=> filter.EndsWith('*') ? uri.StartsWith(filter[..^1], StringComparison.OrdinalIgnoreCase) : string.Equals(filter, uri, StringComparison.OrdinalIgnoreCase);
}

public class CoreWebView2NavigationStartingEventArgs(string uri) : EventArgs
{
	public string Uri { get; } = uri;
	public bool Cancel { get; set; }
}

public class CoreWebView2WebResourceRequestedEventArgs(CoreWebView2WebResourceRequest request, CoreWebView2WebResourceContext resourceContext) : EventArgs
{
	public CoreWebView2WebResourceRequest Request { get; } = request;
	public CoreWebView2WebResourceContext ResourceContext { get; } = resourceContext;
}

public class CoreWebView2WebResourceRequest(string uri, string method = "GET")
{
	public string Uri { get; set; } = uri;
	public string Method { get; set; } = method;
	public CoreWebView2HttpRequestHeaders Headers { get; } = new();
}

public class CoreWebView2HttpRequestHeaders
{
	readonly Dictionary<string, string> headers = new(StringComparer.OrdinalIgnoreCase);

	public bool Contains(string name) => headers.ContainsKey(name);

	public string GetHeader(string name) => headers[name];

	public void SetHeader(string name, string value) => headers[name] = value;
}

public class CoreWebView2Cookie(string name, string value, string domain, string path)
{
	public string Name { get; } = name;
	public string Value { get; set; } = value;
	public string Domain { get; } = domain;
	public string Path { get; } = path;
}

public class CoreWebView2CookieManager
{
	readonly List<CoreWebView2Cookie> cookies = [];

	public void AddOrUpdateCookie(CoreWebView2Cookie cookie)
	{
		cookies.RemoveAll(c => c.Name == cookie.Name && c.Domain == cookie.Domain && c.Path == cookie.Path);
		cookies.Add(cookie);
	}

	/// <summary>The cookies whose domain and path cover the address.</summary>
	public Task<IReadOnlyList<CoreWebView2Cookie>> GetCookiesAsync(string uri)
	{
		var target = new Uri(uri);
		IReadOnlyList<CoreWebView2Cookie> result = cookies
			.Where(c => target.Host.EndsWith(c.Domain.TrimStart('.'), StringComparison.OrdinalIgnoreCase)
				&& target.AbsolutePath.StartsWith(c.Path, StringComparison.Ordinal))
			.ToList();
		return Task.FromResult(result);
	}
}
