using System;
using System.Threading;
using System.Threading.Tasks;

using VELDANIA.WebService;

using Common.WebService.Model;
using Common.WebService.Model.Ocr;
using ApplicationLogic.Models;

namespace Infrastructure.Services;

/// <summary>
/// The resume round-trip, and the conversion of a resumed QR code into the form the pipeline
/// delivers QR codes in.
/// </summary>
internal static class ScrapeSessionSnapshots
{
    /// <summary>Reads what OCR remembers about the most recent login attempt of this client.</summary>
    public static Task<ScrapeEPitSessionState> ResumeAsync(Guid clientId, AppTypeEnum appType, CancellationToken cancellationToken)
    {
        // The resume call is blocking, so it runs on the thread pool. A cancelled token before
        // start skips the request.
        return Task.Run(() =>
        {
            var request = new ScrapeEPitResumeRequest
            {
                ClientID = clientId,
                AppType = appType
            };

            return WSClient.Instance.ScrapeClient.ResumeScrape(request, cancellationToken);
        }, cancellationToken);
    }

    public static ScrappingQrCode ToQrCode(ScrapeEPitQRCodeResult qrCode)
    {
        return new ScrappingQrCode(qrCode.QRCodeText, qrCode.QRCodeBase64, qrCode.Timeout);
    }
}
