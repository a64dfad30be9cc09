using Common.WebService.Model;
using Common.WebService.Model.Ocr;
using System.Threading;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    /// <summary>
    /// Interfejs komunikacyjny OCR
    /// </summary>
    public interface IOcr
    {
        /// <summary>
        /// Metoda odpowiedzialna za wykonanie rozpoznania OCR z dokumentu
        /// </summary>
        Task<OcrResponse> Perform(OcrRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Metoda odpowiedzialna za pobranie konfiguracji OCR
        /// </summary>
        Task<OcrSettingsResponse> GetSettings(CancellationToken cancellationToken = default);

        /// <summary>
        /// Metoda odpowiedzialna za przekazanie informacji do logu o błędzie ocr-a
        /// </summary>
        Task Errors(ExceptionLogRequest request, CancellationToken cancellationToken = default);
    }
}
