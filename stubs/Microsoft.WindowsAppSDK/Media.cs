// Stand-in for WinUI (Microsoft.UI.Xaml.Media, .Media.Animation, .Shapes; Windows only): brushes, transforms, the
// visual tree's parent links, shapes.
using Windows.Foundation;

namespace Microsoft.UI.Xaml.Media
{
	public class Brush : DependencyObject
	{
		public double Opacity { get; set; } = 1;
	}

	public class SolidColorBrush : Brush
	{
		public SolidColorBrush() { }

		public SolidColorBrush(global::Windows.UI.Color color) => Color = color;

		public global::Windows.UI.Color Color { get; set; }
	}

	public class GeneralTransform : DependencyObject
	{
		public Point TransformPoint(Point point) => TryTransform(point, out var result) ? result : point;

		public virtual bool TryTransform(Point inPoint, out Point outPoint)
		{
			outPoint = inPoint;
			return true;
		}
	}

	public class TranslateTransform : GeneralTransform
	{
		public double X { get; set; }
		public double Y { get; set; }

		public override bool TryTransform(Point inPoint, out Point outPoint)
		{
			outPoint = new Point(inPoint.X + X, inPoint.Y + Y);
			return true;
		}
	}

	public static class VisualTreeHelper
	{
		/// <summary>
		/// Returns the Parent link set when an element joins a panel, border, popup or list; WinUI
		/// gives the visual parent, template parts included.
		/// </summary>
		public static DependencyObject? GetParent(DependencyObject reference) => (reference as UIElement)?.Parent;
	}
}

namespace Microsoft.UI.Xaml.Media.Animation
{
	public class Transition : DependencyObject
	{
	}

	public sealed class TransitionCollection : List<Transition>
	{
	}
}

namespace Microsoft.UI.Xaml.Shapes
{
	using Microsoft.UI.Xaml.Media;

	public class Shape : FrameworkElement
	{
		public Brush? Fill { get; set; }
		public Brush? Stroke { get; set; }
		public double StrokeThickness { get; set; } = 1;
	}

	public sealed class Path : Shape
	{
	}
}
