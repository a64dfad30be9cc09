/*
 * Holds string cache-key constants for OCR results, OCR form data and a pending photo adjustment
 * stage.
 */
namespace Maui.Consts;

public static class CacheKeys
{
    public const string LastOcrResult = "lastOcrResult";
    public const string OcrFormData = "ocrFormData";
    public const string PendingPhotoAdjustmentStage = "pendingPhotoAdjustmentStage";
}
