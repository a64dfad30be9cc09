/*
 * Callbacks for a running scrape, keyed by correlation id: progress messages, QR codes, and a
 * restart that hands over the next correlation id. Session end carries its own data object instead
 * of a correlation id.
 */
using Common.WebService.Model;
using Common.WebService.Model.Ocr;
using Common.WebService.Model.Scrape;
using System;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    public interface IScrapeResponseClient
    {
        Task ScrapeProgress(Guid correlationId, ApiMessage message);
        Task ScrapeQrCode(Guid correlationId, ScrapeEPitQRCodeResult qrCode);
        Task ScrapeRestarted(Guid correlationId, Guid nextCorrelationId);
        Task ScrapeSessionEnded(ScrapeEPitSessionEnd sessionEnd);
    }
}
