/*
 * Sends analytics reports: Report passes its request to the inherited Execute under the action
 * name "Report" and returns no result.
 */
namespace VELDANIA.WebService.Client
{
	internal class AnalyticsClient(Uri serviceUri, string userAgent)
		: Common.WebService.Client.Client(serviceUri, "AnalyticsClient", userAgent), Common.WebService.Api.IAnalytics
	{
		public Task Report(Common.WebService.Model.Analytics.ReportRequest request, CancellationToken cancellationToken = default)
			=> Execute(nameof(Report), request, cancellationToken: cancellationToken);
	}
}
