/*
 * Forwards photo and PDF OCR requests to the shared web service client and returns the field
 * dictionary it produces; the photo call passes the AI-processing flag and metadata, and the PDF
 * call passes an optional password.
 */
using VELDANIA.WebService;

using ApplicationLogic.Abstraction;

using System.Threading;

namespace Infrastructure.Services;

internal class OcrClientService : IOcrClient
{
    public async Task<IReadOnlyDictionary<string, string>> ReadPhotoAsync(
        byte[] photoBytes, bool useAiProcessing, Dictionary<string, string>? metadata = null, CancellationToken cancellationToken = default) =>
        await WSClient.Instance.PerformMobilePhotoOcr(photoBytes, useAiProcessing, metadata, cancellationToken);

    public async Task<IReadOnlyDictionary<string, string>> ReadPdfAsync(
        byte[] pdfBytes, string? password = null, CancellationToken cancellationToken = default) =>
        await WSClient.Instance.PerformMobilePdfOcr(pdfBytes, password, cancellationToken);
}
