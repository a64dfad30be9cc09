/*
 * Three choices when closing a pit: cancel, save and close, or close without saving.
 */
namespace Maui.Enums;

public enum ClosePitDecision
{
  Cancel,
  SaveAndClose,
  CloseWithoutSaving
}
