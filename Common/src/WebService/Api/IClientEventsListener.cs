/*
 * Single receiver that combines the client, scrape and declaration-status callbacks with notices
 * that the connection was lost or restored.
 */
using System;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    public interface IClientEventsListener : IClientEventsClient, IScrapeResponseClient, IDeclarationStatusClient
    {
        Task ConnectionRestored();

        Task ConnectionLost(Exception error);
    }
}
