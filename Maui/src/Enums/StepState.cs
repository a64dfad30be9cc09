/*
 * Progress of a step: pending, in progress, or completed.
 */
namespace Maui.Enums;

public enum StepState
{
  Pending,
  InProgress,
  Completed
}
