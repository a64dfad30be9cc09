using System.Windows.Input;

namespace Maui.ViewModels.Steps;

/// <summary>
/// Capability for a step that may present an overlay while editing.
/// </summary>
public interface IOverlayStep
{
  bool IsEditOverlayVisible { get; set; }
  /// <summary>
  /// Settable, so the host may supply the tap command for the overlay.
  /// </summary>
  ICommand OnEditOverlayTappedCommand { get; set; }
}
