// A stand-in for the program's web API: the client-events hub at /Client/ClientEventsHub. Each
// connection names its client in the query (?clientId=...) and joins that client's group; scrape
// progress and declaration status go to the group by the names of the client's listener methods.
using Common.WebService.Api;
using Microsoft.AspNetCore.SignalR;

namespace WebApi;

/// <summary>The callbacks the program's IClientEventsListener takes from the hub.</summary>
public interface IClientEvents : IScrapeResponseClient, IDeclarationStatusClient
{
}

public class ClientEventsHub : Hub<IClientEvents>
{
    public override async Task OnConnectedAsync()
    {
        if (!Guid.TryParse(Context.GetHttpContext()?.Request.Query["clientId"], out Guid clientId))
        {
            Context.Abort();
            return;
        }
        await Groups.AddToGroupAsync(Context.ConnectionId, clientId.ToString());
        await base.OnConnectedAsync();
    }
}
