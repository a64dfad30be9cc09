namespace Maui.ViewModels.Steps;

/// <summary>
/// Capability for a step view model that reports whether saving a draft is allowed.
/// </summary>
public interface ISaveDraftVisibilityStep
{
  /// <summary>
  /// Read-only here; the view model decides whether draft saving is offered.
  /// </summary>
  bool CanSaveDraft { get; }
}
