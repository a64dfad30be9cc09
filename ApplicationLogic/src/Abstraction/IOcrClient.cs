/*
 * Declares OCR reads of photo or PDF bytes into string-keyed dictionaries. Photo reads take an
 * AI-processing switch and optional metadata, and PDF reads take an optional password.
 */
namespace ApplicationLogic.Abstraction;

public interface IOcrClient
{
    Task<IReadOnlyDictionary<string, string>> ReadPhotoAsync(byte[] photoBytes, bool useAiProcessing, Dictionary<string, string>? metadata = null, CancellationToken cancellationToken = default);
    Task<IReadOnlyDictionary<string, string>> ReadPdfAsync(byte[] pdfBytes, string password = null, CancellationToken cancellationToken = default);
}
