namespace Maui.Platforms.Windows.Helpers;
using global::Windows.Foundation;
using System.Runtime.CompilerServices;

using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

/// <summary>
/// Keeps click focus inside list items where the pointer is: item containers
/// are no tab stops, and a pointer focus move into an element of an item that
/// does not lie under the last pointer position is cancelled.
/// </summary>
internal static class ListItemFocusGuard
{
    /// <summary>Item containers already wired for the guard.</summary>
    private static readonly ConditionalWeakTable<DependencyObject, object> guardedContainers = new();
    /// <summary>The last pointer position over a guarded view.</summary>
    private static Point lastPointerPress;

    /// <summary>Wires the guard for a view's item containers.</summary>
    /// <param name="listView">The list view to guard.</param>
    public static void Attach(ListViewBase listView)
    {
        // handledEventsToo: true - the items may already have handled the pointer events.
        listView.AddHandler(UIElement.PointerMovedEvent, new PointerEventHandler(OnPointerEvent), handledEventsToo: true);
        // Moves as well as presses update the position, so focus from the hover location before a
        // press is also judged.
        listView.AddHandler(UIElement.PointerPressedEvent, new PointerEventHandler(OnPointerEvent), handledEventsToo: true);
        listView.ContainerContentChanging += OnContainerContentChanging;
    }

    /// <summary>
    /// Records the pointer position on each move and press.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">Event data.</param>
    private static void OnPointerEvent(object sender, PointerRoutedEventArgs e) =>
        lastPointerPress = e.GetCurrentPoint(null).Position;

    /// <summary>
    /// Wires each item container once - containers are reused across items.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">Event data.</param>
    private static void OnContainerContentChanging(ListViewBase sender, ContainerContentChangingEventArgs e)
    {
        ((UIElement)e.ItemContainer).IsTabStop = false;
        // Containers are recycled, so the table prevents a second GettingFocus subscription on
        // reuse; IsTabStop is reset every time anyway. Weak keys let discarded containers be
        // collected.
        if (guardedContainers.TryGetValue(e.ItemContainer, out _))
        {
            return;
        }
        guardedContainers.Add(e.ItemContainer, new());
        ((UIElement)e.ItemContainer).GettingFocus += OnContainerGettingFocus;
    }

    /// <summary>
    /// Cancels pointer focus moving into an element of the item that does not
    /// contain the last pointer position.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">Event data.</param>
    private static void OnContainerGettingFocus(UIElement sender, GettingFocusEventArgs args)
    {
        // Only pointer focus into a child element is judged; keyboard focus and focus on the
        // container itself pass through.
        if (args.FocusState != FocusState.Pointer || args.NewFocusedElement is not FrameworkElement newFocusedElement || newFocusedElement == sender || newFocusedElement.XamlRoot is null)
        {
            return;
        }
        // Both the bounds and the recorded pointer use window coordinates (null visual), so they
        // compare directly.
        var position = newFocusedElement.TransformToVisual(null).TransformPoint(new Point(0, 0));
        var bounds = new Rect(position.X, position.Y, newFocusedElement.ActualWidth, newFocusedElement.ActualHeight);
        if (!bounds.Contains(lastPointerPress))
        {
            // Cancelling keeps a click from pulling focus to a field of a different item than the
            // one under the pointer.
            args.TryCancel();
        }
    }
}
