/*
 * Lets a radio group be notified that the selection of one item has changed.
 */
namespace Maui.ViewModels.Controls;

public interface IRadioGroup
{
  void NotifySelectionChanged(RadioGroupItem item);
}
