namespace Maui.ViewModels.Steps;

/// <summary>
/// Capability for step view models that drive their own busy state
/// and report changes to it.
/// </summary>
public interface ISelfCompletingStepViewModel
{
  bool IsBusy { get; }
  /// <summary>
  /// The bool argument carries the new busy value, matching IsBusy.
  /// </summary>
  event EventHandler<bool>? BusyChanged;
}
