// Stand-in for WinUI (Microsoft.UI.Xaml.Controls; Windows only): the controls the app reaches through MAUI's
// platform views, kept as plain objects (no rendering).
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.Web.WebView2.Core;
using Windows.Foundation;

namespace Microsoft.UI.Xaml.Controls
{
	public class UIElementCollection(UIElement owner) : System.Collections.ObjectModel.Collection<UIElement>
	{
		protected override void InsertItem(int index, UIElement item)
		{
			item.Parent = owner;
			base.InsertItem(index, item);
		}

		protected override void SetItem(int index, UIElement item)
		{
			this[index].Parent = null;
			item.Parent = owner;
			base.SetItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			this[index].Parent = null;
			base.RemoveItem(index);
		}

		protected override void ClearItems()
		{
			foreach (var item in this)
				item.Parent = null;
			base.ClearItems();
		}
	}

	public class Panel : FrameworkElement
	{
		public Panel() => Children = new UIElementCollection(this);

		public UIElementCollection Children { get; }
		public Brush? Background { get; set; }

		/// <summary>Each child gets the whole space; the panel is as big as its biggest child.</summary>
		protected override Size MeasureOverride(Size availableSize)
		{
			double width = 0, height = 0;
			foreach (var child in Children)
			{
				child.Measure(availableSize);
				width = Math.Max(width, child.DesiredSize.Width);
				height = Math.Max(height, child.DesiredSize.Height);
			}
			return new Size(width, height);
		}

		protected override Size ArrangeOverride(Size finalSize)
		{
			foreach (var child in Children)
				child.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
			return finalSize;
		}
	}

	public class Grid : Panel
	{
	}

	/// <summary>
	/// Canvas keeps the Panel layout here: each child is measured with the canvas's own space and
	/// stretched over all of it, and the canvas takes the size of its biggest child. A WinUI Canvas
	/// measures children with unlimited space, places each at its Left and Top at its desired size,
	/// and asks for no space itself. SetZIndex values are only kept in a weak table for GetZIndex
	/// to read back.
	/// </summary>
	public class Canvas : Panel
	{
		static readonly System.Runtime.CompilerServices.ConditionalWeakTable<UIElement, object> zIndexes = [];

		public static void SetZIndex(UIElement element, int value) => zIndexes.AddOrUpdate(element, value);

		public static int GetZIndex(UIElement element) => zIndexes.TryGetValue(element, out var value) ? (int)value : 0;
	}

	public class Border : FrameworkElement
	{
		UIElement? child;

		public UIElement? Child
		{
			get => child;
			set
			{
				if (child is not null)
					child.Parent = null;
				child = value;
				if (value is not null)
					value.Parent = this;
			}
		}

		public Brush? Background { get; set; }
		public Brush? BorderBrush { get; set; }
		public Thickness BorderThickness { get; set; }
		public CornerRadius CornerRadius { get; set; }
		public Thickness Padding { get; set; }

		protected override Size MeasureOverride(Size availableSize)
		{
			var chrome = new Size(BorderThickness.Left + BorderThickness.Right + Padding.Left + Padding.Right, BorderThickness.Top + BorderThickness.Bottom + Padding.Top + Padding.Bottom);
			if (child is null)
				return chrome;
			child.Measure(new Size(Math.Max(0, availableSize.Width - chrome.Width), Math.Max(0, availableSize.Height - chrome.Height)));
			return new Size(child.DesiredSize.Width + chrome.Width, child.DesiredSize.Height + chrome.Height);
		}

		protected override Size ArrangeOverride(Size finalSize)
		{
			child?.Arrange(new Rect(BorderThickness.Left + Padding.Left, BorderThickness.Top + Padding.Top,
				Math.Max(0, finalSize.Width - BorderThickness.Left - BorderThickness.Right - Padding.Left - Padding.Right),
				Math.Max(0, finalSize.Height - BorderThickness.Top - BorderThickness.Bottom - Padding.Top - Padding.Bottom)));
			return finalSize;
		}
	}

	public class TextBlock : FrameworkElement
	{
		public string Text { get; set; } = string.Empty;
		public double FontSize { get; set; } = 14;
	}

	public class Control : FrameworkElement
	{
		public Control() => IsTabStop = true;

		public Brush? Background { get; set; }
		public Brush? BorderBrush { get; set; }
		public Thickness BorderThickness { get; set; }
		public Thickness Padding { get; set; }
		public HorizontalAlignment HorizontalContentAlignment { get; set; } = HorizontalAlignment.Center;
		public VerticalAlignment VerticalContentAlignment { get; set; } = VerticalAlignment.Center;
		public bool UseSystemFocusVisuals { get; set; } = true;
		public Thickness FocusVisualMargin { get; set; }
		public bool IsEnabled { get; set; } = true;
		public FocusState FocusState { get; internal set; }

		/// <summary>Takes focus when the control can (a visible, enabled tab stop).</summary>
		public bool Focus(FocusState value)
			=> IsTabStop && IsEnabled && Visibility == Visibility.Visible && Input.FocusManager.Focus(this, value);
	}

	public class ContentControl : Control
	{
		public object? Content { get; set; }
	}

	public class Button : ContentControl
	{
	}

	public class TextBox : Control
	{
		public string Text { get; set; } = string.Empty;
		public bool IsReadOnly { get; set; }
		public int SelectionStart { get; set; }
		public int SelectionLength { get; set; }
	}

	public class PasswordBox : Control
	{
		public string Password { get; set; } = string.Empty;
	}

	public class ComboBox : Control
	{
		bool isDropDownOpen;

		public bool IsDropDownOpen
		{
			get => isDropDownOpen;
			set
			{
				if (isDropDownOpen == value)
					return;
				isDropDownOpen = value;
				(value ? DropDownOpened : DropDownClosed)?.Invoke(this, EventArgs.Empty);
			}
		}

		public event EventHandler<object>? DropDownOpened;
		public event EventHandler<object>? DropDownClosed;
	}

	public class CheckBox : ContentControl
	{
		public bool? IsChecked { get; set; } = false;
	}

	public class RadioButton : ContentControl
	{
		public bool? IsChecked { get; set; } = false;
	}

	public class CalendarDatePicker : Control
	{
		public DateTimeOffset? Date { get; set; }
	}

	public class DatePicker : Control
	{
		public DateTimeOffset Date { get; set; }
	}

	public enum ScrollBarVisibility
	{
		Disabled = 0,
		Auto = 1,
		Hidden = 2,
		Visible = 3,
	}

	public class ScrollViewer : ContentControl
	{
		public ScrollBarVisibility VerticalScrollBarVisibility { get; set; } = ScrollBarVisibility.Visible;
		public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; } = ScrollBarVisibility.Disabled;
		public double ViewportHeight => ActualHeight;
		public double ViewportWidth => ActualWidth;
		public double ExtentHeight => (Content as UIElement)?.DesiredSize.Height ?? 0;
		public double ExtentWidth => (Content as UIElement)?.DesiredSize.Width ?? 0;
		public double ScrollableHeight => Math.Max(0, ExtentHeight - ViewportHeight);
		public double ScrollableWidth => Math.Max(0, ExtentWidth - ViewportWidth);
		public double VerticalOffset { get; private set; }
		public double HorizontalOffset { get; private set; }

		/// <summary>Scrolls to the given offsets (null keeps the current one), within the scrollable range.</summary>
		public bool ChangeView(double? horizontalOffset, double? verticalOffset, float? zoomFactor, bool disableAnimation)
		{
			// zoomFactor and disableAnimation are ignored, and the offsets change at once, clamped
			// to the range from the last layout; WinUI also zooms and may animate the change.
			if (horizontalOffset is { } x)
				HorizontalOffset = Math.Clamp(x, 0, ScrollableWidth);
			if (verticalOffset is { } y)
				VerticalOffset = Math.Clamp(y, 0, ScrollableHeight);
			return true;
		}
	}

	public class SelectorItem : ContentControl
	{
		public bool IsSelected { get; set; }
	}

	public class ListViewItem : SelectorItem
	{
	}

	public class GridViewItem : SelectorItem
	{
	}

	public class ContainerContentChangingEventArgs(SelectorItem itemContainer, object? item, int itemIndex) : EventArgs
	{
		public SelectorItem ItemContainer { get; } = itemContainer;
		public object? Item { get; } = item;
		public int ItemIndex { get; } = itemIndex;
		public bool InRecycleQueue { get; init; }
		public bool Handled { get; set; }
	}

	public class ListViewBase : Control
	{
		readonly Dictionary<int, SelectorItem> containers = [];

		/// <summary>The items shown, one container each.</summary>
		public IList<object?> Items { get; } = new List<object?>();
		public Style? ItemContainerStyle { get; set; }
		public TransitionCollection? ItemContainerTransitions { get; set; }

		public event Windows.Foundation.TypedEventHandler<ListViewBase, ContainerContentChangingEventArgs>? ContainerContentChanging;

		/// <summary>The container of the item at the index, made the first time it is asked for (null past the end).</summary>
		public DependencyObject? ContainerFromIndex(int index)
		{
			if (index < 0 || index >= Items.Count)
				return null;
			// WinUI gives null for an item whose container has not been realized; here asking
			// makes the container, applies ItemContainerStyle and raises ContainerContentChanging,
			// once per index.
			if (!containers.TryGetValue(index, out var container))
			{
				container = this is GridView ? new GridViewItem() : new ListViewItem();
				container.Content = Items[index];
				container.Parent = this;
				ItemContainerStyle?.ApplyTo(container);
				containers[index] = container;
				ContainerContentChanging?.Invoke(this, new ContainerContentChangingEventArgs(container, Items[index], index));
			}
			return container;
		}
	}

	public class ListView : ListViewBase
	{
	}

	public class GridView : ListViewBase
	{
	}

	/// <summary>A browser view; its CoreWebView2 is made by EnsureCoreWebView2Async.</summary>
	public class WebView2 : FrameworkElement
	{
		public CoreWebView2? CoreWebView2 { get; private set; }

		public Task EnsureCoreWebView2Async(CoreWebView2Environment environment)
		{
			// Completes at once with a CoreWebView2 on the given environment and no browser
			// process started, where WinUI's call waits for the browser.
			CoreWebView2 ??= new CoreWebView2(environment);
			return Task.CompletedTask;
		}
	}
}

namespace Microsoft.UI.Xaml.Controls.Primitives
{
	/// <summary>Content shown over the window at an offset while IsOpen.</summary>
	public class Popup : FrameworkElement
	{
		UIElement? child;
		bool isOpen;

		public UIElement? Child
		{
			get => child;
			set
			{
				if (child is not null)
					child.Parent = null;
				child = value;
				if (value is not null)
					value.Parent = this;
			}
		}

		/// <summary>
		/// Nothing here reads IsLightDismissEnabled, so a tap outside never closes the popup as it
		/// does in WinUI.
		/// </summary>
		public bool IsLightDismissEnabled { get; set; }
		public double HorizontalOffset { get; set; }
		public double VerticalOffset { get; set; }

		public bool IsOpen
		{
			get => isOpen;
			set
			{
				if (isOpen == value)
					return;
				isOpen = value;
				(value ? Opened : Closed)?.Invoke(this, EventArgs.Empty);
			}
		}

		public event EventHandler<object>? Opened;
		public event EventHandler<object>? Closed;
	}
}
