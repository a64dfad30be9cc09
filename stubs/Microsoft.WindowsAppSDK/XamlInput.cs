// Stand-in for WinUI (Microsoft.UI.Xaml.Input; Windows only): pointer, tap, key and focus events, and the focus
// manager that keeps which element has focus.
using Microsoft.UI.Input;
using Windows.Foundation;
using Windows.System;

namespace Microsoft.UI.Xaml.Input;

public enum KeyboardNavigationMode
{
	Local = 0,
	Cycle = 1,
	Once = 2,
}

public delegate void PointerEventHandler(object sender, PointerRoutedEventArgs e);

public delegate void TappedEventHandler(object sender, TappedRoutedEventArgs e);

public delegate void KeyEventHandler(object sender, KeyRoutedEventArgs e);

public class PointerRoutedEventArgs(Point position) : RoutedEventArgs
{
	public bool Handled { get; set; }

	/// <summary>Where the pointer is, relative to the element (the window when null).</summary>
	public PointerPoint GetCurrentPoint(UIElement? relativeTo)
	{
		if (relativeTo is null)
			return new PointerPoint(position);
		var origin = relativeTo.TransformToVisual(null).TransformPoint(new Point(0, 0));
		return new PointerPoint(new Point(position.X - origin.X, position.Y - origin.Y));
	}
}

public class TappedRoutedEventArgs : RoutedEventArgs
{
	public bool Handled { get; set; }
}

public class KeyRoutedEventArgs(VirtualKey key) : RoutedEventArgs
{
	public VirtualKey Key { get; } = key;
	public bool Handled { get; set; }
}

public class GettingFocusEventArgs(DependencyObject? oldFocusedElement, DependencyObject newFocusedElement, FocusState focusState) : RoutedEventArgs
{
	public DependencyObject? OldFocusedElement { get; } = oldFocusedElement;
	public DependencyObject NewFocusedElement { get; } = newFocusedElement;
	public FocusState FocusState { get; } = focusState;
	public bool Cancel { get; set; }
	public bool Handled { get; set; }

	public bool TryCancel()
	{
		Cancel = true;
		return true;
	}
}

public class FocusManagerGotFocusEventArgs(DependencyObject newFocusedElement) : EventArgs
{
	public DependencyObject NewFocusedElement { get; } = newFocusedElement;
}

public static class FocusManager
{
	static readonly Dictionary<XamlRoot, DependencyObject> focused = [];
	static DependencyObject? focusedWithoutRoot;

	public static event EventHandler<FocusManagerGotFocusEventArgs>? GotFocus;

	public static object? GetFocusedElement(XamlRoot xamlRoot)
	{
		lock (focused)
			return focused.GetValueOrDefault(xamlRoot);
	}

	/// <summary>Moves focus to the element: its GettingFocus handlers may refuse; otherwise the element that had
	/// focus in the same window loses it and this one gets it.</summary>
	internal static bool Focus(UIElement element, FocusState state)
	{
		var previous = element.XamlRoot is { } root ? (DependencyObject?)GetFocusedElement(root) : focusedWithoutRoot;
		if (ReferenceEquals(previous, element))
			return true;
		if (!element.RaiseGettingFocus(new GettingFocusEventArgs(previous, element, state)))
			return false;
		if (previous is Controls.Control old)
			old.FocusState = FocusState.Unfocused;
		(previous as UIElement)?.RaiseLostFocus();
		if (element.XamlRoot is { } xamlRoot)
			lock (focused)
				focused[xamlRoot] = element;
		else
			focusedWithoutRoot = element;
		if (element is Controls.Control control)
			control.FocusState = state;
		element.RaiseGotFocus();
		GotFocus?.Invoke(null, new FocusManagerGotFocusEventArgs(element));
		return true;
	}
}
