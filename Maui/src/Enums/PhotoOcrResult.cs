/*
 * Outcome of running OCR on a photo: completed or failed.
 */
namespace Maui.Enums;

public enum PhotoOcrResult
{
  Completed,
  Failed
}
