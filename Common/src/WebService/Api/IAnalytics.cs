/*
 * Sends analytics reports asynchronously; IClientEventsHubAddress supplies one service Uri.
 */
using Common.WebService.Model;
using Common.WebService.Model.Analytics;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    public interface IAnalytics
    {
        /// <summary>
        /// Returns a Task with no result value.
        /// </summary>
        Task Report(ReportRequest request, CancellationToken cancellationToken);
    }

    public interface IClientEventsHubAddress
    {
        Uri ServiceUri { get; }
    }
}
