/*
 * Tells apart photos taken manually from ones triggered automatically.
 */
namespace Maui.Enums;

public enum PhotoTrigger
{
  Manual,
  Auto
}
