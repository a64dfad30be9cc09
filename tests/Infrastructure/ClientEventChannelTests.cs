using System.Reflection;
using Common.WebService.Api;
using Common.WebService.Model;
using Common.WebService.Model.Account;
using Infrastructure.Models;
using Infrastructure.Services;
using Microsoft.Extensions.Logging.Abstractions;

namespace Tests.Infrastructure;

// The hub link shared by the tiles: leases, the loss of the link and the background reconnect.
// A restored link asks the web API for the scrape session, so this sits with the tests that set WSClient up.
[Collection("WSClient")]
public class ClientEventChannelTests
{
    private sealed class Hub : IClientEventsHubClient
    {
        public bool Up = true;

        public Task ConnectAsync(Guid clientId, CancellationToken cancellationToken = default)
            => Up ? Task.CompletedTask : Task.FromException(new HttpRequestException("unreachable"));

        public Task DisconnectAsync() => Task.CompletedTask;
    }

    [Fact]
    public async Task AFailedOpenWhileTheLinkIsDownLeavesTheRetryLoopToReconnectTheTilesStillHoldingLeases()
    {
        var hub = new Hub();
        var declarations = new DeclarationStatusNotifier();
        using var channel = new SignalRClientEventChannel(hub, new ClientEventsConnectionNotifier(), new ScrapeStageNotifier(),
            declarations, new PlatformAuthOptions { TokenFor = TokenForEnum.Desktop, AppType = AppTypeEnum.Desktop }, NullLogger<SignalRClientEventChannel>.Instance);
        typeof(SignalRClientEventChannel).GetField("reconnectInterval", BindingFlags.NonPublic | BindingFlags.Instance)!
            .SetValue(channel, TimeSpan.FromMilliseconds(50));
        var resumed = new TaskCompletionSource();
        declarations.Resumed += (_, _) => resumed.TrySetResult();
        var clientId = Guid.NewGuid();

        await channel.OpenAsync(clientId);
        hub.Up = false;
        await channel.ConnectionLostAsync(new HttpRequestException("lost"));
        // A second tile opens while the server is still unreachable.
        await Assert.ThrowsAsync<HttpRequestException>(() => channel.OpenAsync(clientId));
        hub.Up = true;

        await resumed.Task.WaitAsync(TimeSpan.FromSeconds(5));
    }
}
