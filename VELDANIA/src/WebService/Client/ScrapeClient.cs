/*
 * Starts, resumes, cancels and completes scrape sessions through the inherited Execute, sending
 * each call under its own method name. The three Start methods share ScrapeStartResponse, and
 * ResumeScrape returns a ScrapeEPitSessionState from the Ocr model namespace. CancelScrape and
 * CompleteScrape take the same ScrapeSessionRequest and return no result.
 */
namespace VELDANIA.WebService.Client
{
	internal class ScrapeClient(Uri serviceUri, string userAgent)
		: Common.WebService.Client.Client(serviceUri, "ScrapeClient", userAgent), Common.WebService.Api.IScrape
	{
		/// <summary>
		/// Each action name comes from nameof, so renaming a method changes the string passed to
		/// Execute.
		/// </summary>
		public Task<Common.WebService.Model.Scrape.ScrapeStartResponse> StartMObywatel(Common.WebService.Model.Scrape.ScrapeMObywatelStartRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Scrape.ScrapeStartResponse>(nameof(StartMObywatel), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Scrape.ScrapeStartResponse> StartTaxData(Common.WebService.Model.Scrape.ScrapeTaxDataStartRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Scrape.ScrapeStartResponse>(nameof(StartTaxData), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Scrape.ScrapeStartResponse> StartHttp(Common.WebService.Model.Scrape.ScrapeHttpStartRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Scrape.ScrapeStartResponse>(nameof(StartHttp), request, cancellationToken: cancellationToken);

		public Task<Common.WebService.Model.Ocr.ScrapeEPitSessionState> ResumeScrape(Common.WebService.Model.Ocr.ScrapeEPitResumeRequest request, CancellationToken cancellationToken = default)
			=> Execute<Common.WebService.Model.Ocr.ScrapeEPitSessionState>(nameof(ResumeScrape), request, cancellationToken: cancellationToken);

		/// <summary>
		/// Cancel and complete differ only in the action name Execute receives, since both send a
		/// ScrapeSessionRequest.
		/// </summary>
		public Task CancelScrape(Common.WebService.Model.Scrape.ScrapeSessionRequest request, CancellationToken cancellationToken = default)
			=> Execute(nameof(CancelScrape), request, cancellationToken: cancellationToken);

		public Task CompleteScrape(Common.WebService.Model.Scrape.ScrapeSessionRequest request, CancellationToken cancellationToken = default)
			=> Execute(nameof(CompleteScrape), request, cancellationToken: cancellationToken);
	}
}
