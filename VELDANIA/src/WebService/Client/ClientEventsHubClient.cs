/*
 * Keeps a single SignalR WebSocket link to the client events hub and routes the messages the hub
 * pushes to an IClientEventsListener. ConnectAsync and DisconnectAsync run one at a time under
 * _gate, and each one first closes the link held in _connection, so a connect replaces the old
 * link instead of adding a second one. Reconnect and close events from the link become
 * ConnectionRestored and ConnectionLost calls. The _stopping flag keeps a deliberate close from
 * being reported as a lost connection.
 */
using Common.Helpers;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using System.Threading;
using System.Threading.Tasks;

namespace VELDANIA.WebService.Client
{
	/// <summary>
	/// SignalR client for the `ClientEventsHub` server endpoint.
	/// </summary>
	public class ClientEventsHubClient : Common.WebService.Api.IClientEventsHubClient
	{
		private const string HubPath = "/Client/ClientEventsHub";
		private const string ClientIdQueryKey = "clientId";

		private readonly Uri _hubUri;
		private readonly Common.WebService.Api.IClientEventsListener _listener;

		private HubConnection? _connection;
		private bool _stopping;

		private readonly SemaphoreSlim _gate = new(1, 1);

		/// <param name="serviceUri">`https://host:port` only - no path. The constructor combines it with the hub path.</param>
		public ClientEventsHubClient(Uri serviceUri, Common.WebService.Api.IClientEventsListener listener)
		{
			_hubUri = new Uri(serviceUri, HubPath);
			_listener = listener ?? throw new ArgumentNullException(nameof(listener));
		}

		public ClientEventsHubClient(Common.WebService.Api.IClientEventsHubAddress address, Common.WebService.Api.IClientEventsListener listener)
			: this(address.ServiceUri, listener)
		{
		}

		/// <summary>
		/// Opens the hub link for the given client over WebSockets, replacing a link still open;
		/// the hub's calls go to the listener, and a dropped link reconnects on its own.
		/// </summary>
		public async Task ConnectAsync(Guid clientId, CancellationToken cancellationToken = default)
		{
			await _gate.WaitAsync(cancellationToken);
			try
			{
				await CloseConnectionAsync();
				// Setting Query replaces any query already on the hub address, so clientId is the
				// only parameter sent.
				var uri = new UriBuilder(_hubUri) { Query = $"{ClientIdQueryKey}={clientId}" }.Uri;
				HubConnection connection = new HubConnectionBuilder()
					.WithUrl(uri, HttpTransportType.WebSockets, ConfigureTransport)
					.WithAutomaticReconnect()
					.AddJsonProtocol(options => ClientEventsHubJson.Configure(options.PayloadSerializerOptions))
					.Build();
				// Each handler is registered under the listener method's own name through nameof,
				// so renaming a listener member changes which hub message it receives.
				connection.On<Guid, Common.WebService.Model.ApiMessage>(nameof(_listener.ScrapeProgress), _listener.ScrapeProgress);
				connection.On<Guid, Common.WebService.Model.Ocr.ScrapeEPitQRCodeResult>(nameof(_listener.ScrapeQrCode), _listener.ScrapeQrCode);
				connection.On<Guid, Guid>(nameof(_listener.ScrapeRestarted), _listener.ScrapeRestarted);
				connection.On<Common.WebService.Model.Ocr.ScrapeEPitSessionEnd>(nameof(_listener.ScrapeSessionEnded), _listener.ScrapeSessionEnded);
				connection.On<string>(nameof(_listener.DeclarationStatusChanged), _listener.DeclarationStatusChanged);
				connection.Reconnected += OnReconnected;
				connection.Closed += OnClosed;
				// If StartAsync throws or is cancelled, the new link is disposed and the error is
				// rethrown; _connection stays null because the old link was already cleared.
				try
				{
					await connection.StartAsync(cancellationToken);
				}
				catch
				{
					await connection.DisposeAsync();
					throw;
				}
				// _stopping is cleared only once a link is running, so later Closed events from
				// that link reach the listener.
				_stopping = false;
				_connection = connection;
			}
			finally
			{
				_gate.Release();
			}
		}

		public async Task DisconnectAsync()
		{
			// Takes no cancellation token, so it waits until any ConnectAsync in progress has
			// finished before it closes the link.
			await _gate.WaitAsync();
			try
			{
				await CloseConnectionAsync();
			}
			finally
			{
				_gate.Release();
			}
		}

		private static void ConfigureTransport(HttpConnectionOptions options)
		{
			// SkipNegotiation works only with the WebSockets transport, which ConnectAsync
			// selects; choosing another transport would mean turning this off.
			options.SkipNegotiation = true;
			options.HttpMessageHandlerFactory = CreateHttpHandler;
		}

		/// <summary>
		/// The default handler that SignalR passes in is discarded, and every call builds a new
		/// HttpClientHandler.
		/// </summary>
		private static HttpMessageHandler CreateHttpHandler(HttpMessageHandler _)
		{
			// Reuses the TLS settings of the shared HTTP client handler.
			return new HttpClientHandler
			{
				SslProtocols = HttpClientProvider.ClientHandler.SslProtocols,
				ServerCertificateCustomValidationCallback = HttpClientProvider.ClientHandler.ServerCertificateCustomValidationCallback
			};
		}

		private async Task CloseConnectionAsync()
		{
			HubConnection? connection = _connection;
			if (connection is null)
				return;

			// The fields are reset and both handlers removed before StopAsync runs, so stopping
			// this link calls neither OnClosed nor OnReconnected. The link is still disposed if
			// StopAsync throws.
			_stopping = true;
			_connection = null;

			connection.Reconnected -= OnReconnected;
			connection.Closed -= OnClosed;

			try
			{
				await connection.StopAsync();
			}
			finally
			{
				await connection.DisposeAsync();
			}
		}
		private Task OnReconnected(string? connectionId)
			=> _listener.ConnectionRestored();

		private Task OnClosed(Exception? error)
		{
			// When we are stopping on purpose, suppress the notification.
			return _stopping ? Task.CompletedTask : _listener.ConnectionLost(error);
		}
	}
}
