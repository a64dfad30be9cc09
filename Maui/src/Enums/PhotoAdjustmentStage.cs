/*
 * Marks whether a photo adjustment comes after capture or after OCR.
 */
namespace Maui.Enums;

public enum PhotoAdjustmentStage
{
  PostCapture,
  PostOcr
}
