/*
 * Contract for opening an event connection for one client id, which can be cancelled while
 * connecting, and for closing it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    public interface IClientEventsHubClient
    {
        Task ConnectAsync(Guid clientId, CancellationToken cancellationToken = default);

        Task DisconnectAsync();
    }
}
