/*
 * Starts scrape sessions by three routes, each returning the same start response type, and then
 * resumes, cancels or completes a session. Cancel and complete take a session request and return
 * nothing.
 */
using Common.WebService.Model.Ocr;
using Common.WebService.Model.Scrape;
using System.Threading;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    public interface IScrape
    {
        Task<ScrapeStartResponse> StartMObywatel(ScrapeMObywatelStartRequest request, CancellationToken cancellationToken = default);

        Task<ScrapeStartResponse> StartTaxData(ScrapeTaxDataStartRequest request, CancellationToken cancellationToken = default);

        Task<ScrapeStartResponse> StartHttp(ScrapeHttpStartRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a session state rather than a start response, so resuming reports where the
        /// session stands.
        /// </summary>
        Task<ScrapeEPitSessionState> ResumeScrape(ScrapeEPitResumeRequest request, CancellationToken cancellationToken = default);

        Task CancelScrape(ScrapeSessionRequest request, CancellationToken cancellationToken = default);

        Task CompleteScrape(ScrapeSessionRequest request, CancellationToken cancellationToken = default);
    }
}
