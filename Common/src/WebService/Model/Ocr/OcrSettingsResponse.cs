/*
 * Settings reply of four independent booleans: OcrEnabled, PdfEnabled, EpitEnabled and
 * MObywatelEnabled.
 */
namespace Common.WebService.Model.Ocr
{
    public class OcrSettingsResponse
    {
        public bool OcrEnabled { get; set; }
        public bool PdfEnabled { get; set; }
        public bool EpitEnabled { get; set; }
        public bool MObywatelEnabled { get; set; }
    }
}
