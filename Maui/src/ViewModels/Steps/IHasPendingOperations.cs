namespace Maui.ViewModels.Steps;

/// <summary>
/// Optional capability for a step that can report in-flight asynchronous work
/// and be awaited until it has finished.
/// </summary>
public interface IHasPendingOperations
{
  /// <summary>
  /// Awaiting this lets a caller hold navigation until in-flight work finishes.
  /// </summary>
  Task WaitForPendingOperationsAsync();
}
