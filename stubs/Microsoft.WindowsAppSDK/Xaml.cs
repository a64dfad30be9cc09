// Stand-in for WinUI (Microsoft.UI.Xaml; Windows only): the element tree, its properties, routed events and focus,
// kept as plain objects (no rendering): properties hold their values, events reach their handlers, and layout sizes
// are what the element was last measured and arranged to.
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Microsoft.UI.Xaml;

public struct Thickness
{
	public Thickness(double uniformLength) : this(uniformLength, uniformLength, uniformLength, uniformLength) { }

	public Thickness(double left, double top, double right, double bottom)
	{
		Left = left;
		Top = top;
		Right = right;
		Bottom = bottom;
	}

	public double Left { get; set; }
	public double Top { get; set; }
	public double Right { get; set; }
	public double Bottom { get; set; }
}

public struct CornerRadius
{
	public CornerRadius(double uniformRadius) : this(uniformRadius, uniformRadius, uniformRadius, uniformRadius) { }

	public CornerRadius(double topLeft, double topRight, double bottomRight, double bottomLeft)
	{
		TopLeft = topLeft;
		TopRight = topRight;
		BottomRight = bottomRight;
		BottomLeft = bottomLeft;
	}

	public double TopLeft { get; set; }
	public double TopRight { get; set; }
	public double BottomRight { get; set; }
	public double BottomLeft { get; set; }
}

public enum Visibility
{
	Visible = 0,
	Collapsed = 1,
}

public enum HorizontalAlignment
{
	Left = 0,
	Center = 1,
	Right = 2,
	Stretch = 3,
}

public enum VerticalAlignment
{
	Top = 0,
	Center = 1,
	Bottom = 2,
	Stretch = 3,
}

public enum FocusState
{
	Unfocused = 0,
	Pointer = 1,
	Keyboard = 2,
	Programmatic = 3,
}

/// <summary>Names a property that can be set through a style.</summary>
public sealed class DependencyProperty
{
	DependencyProperty(string name, Type ownerType)
	{
		Name = name;
		OwnerType = ownerType;
	}

	public string Name { get; }
	public Type OwnerType { get; }

	internal static DependencyProperty Register(string name, Type ownerType) => new(name, ownerType);
}

public class DependencyObject
{
	/// <summary>The queue of the UI thread the object belongs to.</summary>
	public DispatcherQueue DispatcherQueue { get; } = DispatcherQueue.ForApp()!;

	/// <summary>Values set through styles, by property.</summary>
	readonly Dictionary<DependencyProperty, object?> values = [];

	public void SetValue(DependencyProperty dp, object? value)
	{
		var property = GetType().GetProperty(dp.Name);
		if (property is not null && property.CanWrite)
			property.SetValue(this, value);
		else
			values[dp] = value;
	}

	public object? GetValue(DependencyProperty dp)
		=> GetType().GetProperty(dp.Name) is { CanRead: true } property ? property.GetValue(this) : values.GetValueOrDefault(dp);
}

public class RoutedEventArgs : EventArgs
{
	public object? OriginalSource { get; init; }
}

public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

public sealed class RoutedEvent(string name)
{
	public string Name { get; } = name;
}

public class ResourceDictionary : Dictionary<object, object?>
{
	public new object? this[object key]
	{
		get => TryGetValue(key, out var value) ? value : null;
		set => base[key] = value;
	}
}

public class SetterBase
{
}

public sealed class Setter : SetterBase
{
	public Setter() { }

	public Setter(DependencyProperty targetProperty, object? value)
	{
		Property = targetProperty;
		Value = value;
	}

	public DependencyProperty? Property { get; set; }
	public object? Value { get; set; }
}

public sealed class SetterBaseCollection : List<SetterBase>
{
}

public sealed class Style
{
	public Style() { }

	public Style(Type targetType) => TargetType = targetType;

	public Type? TargetType { get; set; }
	public Style? BasedOn { get; set; }
	public SetterBaseCollection Setters { get; } = [];

	/// <summary>Sets the style's values (its BasedOn first) on the element.</summary>
	internal void ApplyTo(DependencyObject element)
	{
		BasedOn?.ApplyTo(element);
		foreach (var setter in Setters.OfType<Setter>())
			if (setter.Property is not null)
				element.SetValue(setter.Property, setter.Value);
	}
}

public sealed class XamlRoot
{
	public Size Size { get; set; }
	public UIElement? Content { get; set; }
}

public sealed class BringIntoViewOptions
{
	public bool AnimationDesired { get; set; } = true;
	public Rect? TargetRect { get; set; }
}

public sealed class BringIntoViewRequestedEventArgs : RoutedEventArgs
{
	public UIElement? TargetElement { get; init; }
	public Rect TargetRect { get; init; }
	public bool AnimationDesired { get; init; }
}

public class UIElement : DependencyObject
{
	public static RoutedEvent PointerPressedEvent { get; } = new(nameof(PointerPressed));
	public static RoutedEvent PointerReleasedEvent { get; } = new(nameof(PointerReleased));
	public static RoutedEvent PointerMovedEvent { get; } = new(nameof(PointerMoved));
	public static RoutedEvent TappedEvent { get; } = new(nameof(Tapped));
	public static DependencyProperty IsTabStopProperty { get; } = DependencyProperty.Register(nameof(IsTabStop), typeof(UIElement));

	readonly Dictionary<RoutedEvent, List<(Delegate Handler, bool HandledEventsToo)>> routedHandlers = [];

	public UIElement? Parent { get; internal set; }
	public XamlRoot? XamlRoot { get; set; }
	public Visibility Visibility { get; set; }
	public double Opacity { get; set; } = 1;
	public bool IsHitTestVisible { get; set; } = true;
	public bool IsTabStop { get; set; }
	public KeyboardNavigationMode TabNavigation { get; set; }
	public Size DesiredSize { get; private set; }
	public Size RenderSize { get; private set; }
	internal Point Offset { get; private set; }

	/// <summary>The cursor shown over the element.</summary>
	protected InputCursor? ProtectedCursor { get; set; }

	public event PointerEventHandler? PointerPressed;
	public event PointerEventHandler? PointerReleased;
	public event PointerEventHandler? PointerMoved;
	public event TappedEventHandler? Tapped;
	public event KeyEventHandler? PreviewKeyDown;
	public event KeyEventHandler? KeyDown;
	public event RoutedEventHandler? GotFocus;
	public event RoutedEventHandler? LostFocus;
	public event Windows.Foundation.TypedEventHandler<UIElement, GettingFocusEventArgs>? GettingFocus;
	public event Windows.Foundation.TypedEventHandler<UIElement, BringIntoViewRequestedEventArgs>? BringIntoViewRequested;

	public void AddHandler(RoutedEvent routedEvent, object handler, bool handledEventsToo)
	{
		if (!routedHandlers.TryGetValue(routedEvent, out var list))
			routedHandlers[routedEvent] = list = [];
		list.Add(((Delegate)handler, handledEventsToo));
	}

	public void RemoveHandler(RoutedEvent routedEvent, object? handler)
	{
		if (handler is not null && routedHandlers.TryGetValue(routedEvent, out var list))
			list.RemoveAll(h => Equals(h.Handler, handler));
	}

	/// <summary>Raises a pointer or tap event on this element and up its parents: the event's own handlers, then
	/// those added with AddHandler (handled events reach only the ones that asked for them).</summary>
	public void RaiseEvent(RoutedEvent routedEvent, RoutedEventArgs e)
	{
		for (var element = this; element is not null; element = element.Parent)
		{
			if (e is PointerRoutedEventArgs p)
			{
				if (!p.Handled)
				{
					if (routedEvent == PointerPressedEvent) element.PointerPressed?.Invoke(element, p);
					else if (routedEvent == PointerReleasedEvent) element.PointerReleased?.Invoke(element, p);
					else if (routedEvent == PointerMovedEvent) element.PointerMoved?.Invoke(element, p);
				}
			}
			else if (e is TappedRoutedEventArgs t && routedEvent == TappedEvent && !t.Handled)
			{
				element.Tapped?.Invoke(element, t);
			}
			if (element.routedHandlers.TryGetValue(routedEvent, out var list))
				foreach (var (handler, handledEventsToo) in list.ToList())
					if (handledEventsToo || !IsHandled(e))
						handler.DynamicInvoke(element, e);
		}
	}

	static bool IsHandled(RoutedEventArgs e) => e switch
	{
		PointerRoutedEventArgs p => p.Handled,
		TappedRoutedEventArgs t => t.Handled,
		KeyRoutedEventArgs k => k.Handled,
		_ => false,
	};

	/// <summary>Hands a key press to the element: PreviewKeyDown first, then KeyDown unless handled.</summary>
	public void RaiseKeyDown(KeyRoutedEventArgs e)
	{
		// Only this element's handlers run; WinUI tunnels PreviewKeyDown down from the root and
		// bubbles KeyDown up the parents.
		PreviewKeyDown?.Invoke(this, e);
		if (!e.Handled)
			KeyDown?.Invoke(this, e);
	}

	internal void RaiseGotFocus() => GotFocus?.Invoke(this, new RoutedEventArgs { OriginalSource = this });

	internal void RaiseLostFocus() => LostFocus?.Invoke(this, new RoutedEventArgs { OriginalSource = this });

	/// <summary>Asks the element's GettingFocus handlers; false when one cancels.</summary>
	internal bool RaiseGettingFocus(GettingFocusEventArgs args)
	{
		GettingFocus?.Invoke(this, args);
		return !args.Cancel;
	}

	public void Measure(Size availableSize) => DesiredSize = MeasureCore(availableSize);

	public void Arrange(Rect finalRect)
	{
		Offset = new Point(finalRect.X, finalRect.Y);
		RenderSize = ArrangeCore(new Size(finalRect.Width, finalRect.Height));
	}

	private protected virtual Size MeasureCore(Size availableSize) => new(0, 0);

	private protected virtual Size ArrangeCore(Size finalSize) => finalSize;

	/// <summary>Lays the element out again at the size it last had.</summary>
	public void UpdateLayout()
	{
		// WinUI runs the pending layout of the whole tree; here only this element, and what its
		// overrides lay out, is redone at its last size and offset.
		Measure(RenderSize);
		Arrange(new Rect(Offset.X, Offset.Y, RenderSize.Width, RenderSize.Height));
	}

	/// <summary>The transform from this element's corner to the other's (the window's when null), by the
	/// offsets the elements were arranged at.</summary>
	public GeneralTransform TransformToVisual(UIElement? visual)
	{
		var from = WindowOffset(this);
		var to = visual is null ? new Point(0, 0) : WindowOffset(visual);
		return new TranslateTransform { X = from.X - to.X, Y = from.Y - to.Y };
	}

	static Point WindowOffset(UIElement element)
	{
		double x = 0, y = 0;
		for (var e = element; e is not null; e = e.Parent)
		{
			x += e.Offset.X;
			y += e.Offset.Y;
		}
		return new Point(x, y);
	}

	/// <summary>Asks the element's parents to scroll it (or the given part of it) into view.</summary>
	public void StartBringIntoView(BringIntoViewOptions options)
	{
		var args = new BringIntoViewRequestedEventArgs
		{
			TargetElement = this,
			TargetRect = options.TargetRect ?? new Rect(0, 0, RenderSize.Width, RenderSize.Height),
			AnimationDesired = options.AnimationDesired,
		};
		// Only the handlers run; no scroll viewer scrolls by itself as it does in WinUI.
		for (var e = this; e is not null; e = e.Parent)
			e.BringIntoViewRequested?.Invoke(e, args);
	}
}

public class FrameworkElement : UIElement
{
	public static DependencyProperty MinHeightProperty { get; } = DependencyProperty.Register(nameof(MinHeight), typeof(FrameworkElement));

	Style? style;

	public double Width { get; set; } = double.NaN;
	public double Height { get; set; } = double.NaN;
	public double MinWidth { get; set; }
	public double MinHeight { get; set; }
	public double MaxWidth { get; set; } = double.PositiveInfinity;
	public double MaxHeight { get; set; } = double.PositiveInfinity;
	public double ActualWidth => RenderSize.Width;
	public double ActualHeight => RenderSize.Height;
	public Thickness Margin { get; set; }
	public HorizontalAlignment HorizontalAlignment { get; set; } = HorizontalAlignment.Stretch;
	public VerticalAlignment VerticalAlignment { get; set; } = VerticalAlignment.Stretch;
	public object? Tag { get; set; }
	public string? Name { get; set; }
	public bool IsLoaded { get; internal set; }
	public ResourceDictionary Resources { get; set; } = [];

	public Style? Style
	{
		get => style;
		set
		{
			// The setters are written straight onto the element, over values already set, and
			// later local sets overwrite them; in WinUI local values always win over style
			// setters.
			style = value;
			value?.ApplyTo(this);
		}
	}

	public event EventHandler<object>? LayoutUpdated;
	public event RoutedEventHandler? Loaded;

	internal void OnLoaded()
	{
		IsLoaded = true;
		Loaded?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
	}

	/// <summary>
	/// Margin is neither added to the desired size nor taken off the arranged space, and alignments
	/// are not applied; WinUI does both.
	/// </summary>
	private protected override Size MeasureCore(Size availableSize)
	{
		var width = Clamp(double.IsNaN(Width) ? availableSize.Width : Width, MinWidth, MaxWidth);
		var height = Clamp(double.IsNaN(Height) ? availableSize.Height : Height, MinHeight, MaxHeight);
		var content = MeasureOverride(new Size(width, height));
		return new Size(
			Clamp(double.IsNaN(Width) ? content.Width : Width, MinWidth, MaxWidth),
			Clamp(double.IsNaN(Height) ? content.Height : Height, MinHeight, MaxHeight));
	}

	private protected override Size ArrangeCore(Size finalSize)
	{
		var size = ArrangeOverride(finalSize);
		// Raised only when this element is arranged; WinUI raises LayoutUpdated to every listener
		// after any layout pass.
		LayoutUpdated?.Invoke(this, EventArgs.Empty);
		return size;
	}

	static double Clamp(double value, double min, double max) => double.IsInfinity(value) ? value : Math.Max(min, Math.Min(max, value));

	protected virtual Size MeasureOverride(Size availableSize) => new(0, 0);

	protected virtual Size ArrangeOverride(Size finalSize) => finalSize;
}

public class WindowEventArgs : EventArgs
{
	public bool Handled { get; set; }
}

public class Window
{
	UIElement? content;

	bool closed;

	public Window() => AppWindow.Closed = Close;

	public static Window? Current { get; private set; }

	public AppWindow AppWindow { get; } = new();
	public string Title { get; set; } = string.Empty;
	public bool Visible { get; private set; }

	public UIElement? Content
	{
		get => content;
		set
		{
			content = value;
			if (value is not null)
				value.XamlRoot ??= new XamlRoot { Content = value };
		}
	}

	public event Windows.Foundation.TypedEventHandler<object, WindowEventArgs>? Closed;

	public void Activate()
	{
		Visible = true;
		// Window.Current is always null in a WinUI 3 desktop app; here Activate sets it and Close
		// clears it.
		Current = this;
		// Loaded is raised for the content alone, not for its descendants as in WinUI.
		if (content is FrameworkElement element && !element.IsLoaded)
			element.OnLoaded();
	}

	/// <summary>Closes the window at once (Closing handlers are not asked) and raises Closed.</summary>
	public void Close()
	{
		if (closed)
			return;
		closed = true;
		Visible = false;
		if (Current == this)
			Current = null;
		Closed?.Invoke(this, new WindowEventArgs());
	}
}

public class Application
{
	/// <summary>The WinUI application of the running app; one stands behind the MAUI app here.</summary>
	public static Application Current { get; } = new();

	public ResourceDictionary Resources { get; set; } = [];
}
