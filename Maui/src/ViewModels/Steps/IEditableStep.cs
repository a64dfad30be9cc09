namespace Maui.ViewModels.Steps;

/// <summary>
/// Capability for a wizard step that supports an edit mode with its own edit text.
/// </summary>
public interface IEditableStep
{
  bool IsEditMode { get; set; }
  /// <summary>
  /// Edit text sits beside the mode flag, so both can be set together.
  /// </summary>
  string EditText { get; set; }
}
