/*
 * Names the three focus targets available: an editor, a picker, or a frame.
 */
namespace Maui.Platforms.Windows.ViewModels.Steps;

public enum PreviewFocusTarget
{
  Editor,
  Picker,
  Frame
}
