using System.ComponentModel;

namespace Maui.ViewModels.Steps;

/// <summary>
/// Optional capability for step view models that control the visibility of the
/// next/back buttons.
/// </summary>
public interface IButtonsVisibilityStep : INotifyPropertyChanged
{
  /// <summary>
  /// Extends INotifyPropertyChanged so the host can react when these flags change.
  /// </summary>
  bool IsNextButtonVisible { get; }
  bool IsBackButtonVisible { get; }
}
