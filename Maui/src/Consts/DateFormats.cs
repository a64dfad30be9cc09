/*
 * Day-first date patterns, with 24-hour time and dash or dot separators.
 */
namespace Maui.Consts;

public static class DateFormats
{
  public const string Date = "dd-MM-yyyy";
  public const string DateTime = "dd-MM-yyyy HH:mm";
  public const string DateTimeDot = "dd.MM.yyyy HH:mm";
}
