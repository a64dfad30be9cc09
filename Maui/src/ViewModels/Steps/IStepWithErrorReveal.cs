namespace Maui.ViewModels.Steps;

/// <summary>
/// Capability for a step that can surface deferred validation feedback.
/// </summary>
public interface IStepWithErrorReveal
{
  /// <summary>
  /// Async, so revealing an error may wait on the UI, such as scrolling.
  /// </summary>
  Task RevealFirstErrorAsync();
}
