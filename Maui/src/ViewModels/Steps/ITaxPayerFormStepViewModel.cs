using System.Windows.Input;

namespace Maui.ViewModels.Steps;

/// <summary>
/// Capability for the taxpayer step's inner form (list + edit form), exposing its
/// current mode and the commands that act on it.
/// </summary>
public interface ITaxPayerFormStepViewModel
{
  ICommand ClearFormCommand { get; }
  ICommand SaveCommand { get; }
  ICommand CancelEditCommand { get; }
  bool IsListMode { get; }
  bool IsEditMode { get; }
  /// <summary>
  /// Raised when switching between list and edit mode, so IsListMode and IsEditMode can be re-read.
  /// </summary>
  event EventHandler ModeChanged;
}
