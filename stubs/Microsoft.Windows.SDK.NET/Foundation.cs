// Stand-in for the Windows SDK (Windows.Foundation; not available off Windows): points, sizes, rectangles, events.
namespace Windows.Foundation;

public struct Point(double x, double y)
{
	public double X { get; set; } = x;
	public double Y { get; set; } = y;
}

public struct Size(double width, double height)
{
	public double Width { get; set; } = width;
	public double Height { get; set; } = height;
}

public struct Rect(double x, double y, double width, double height)
{
	public double X { get; set; } = x;
	public double Y { get; set; } = y;
	public double Width { get; set; } = width;
	public double Height { get; set; } = height;

	/// <summary>Whether the point lies inside the rectangle or on its edge.</summary>
	public readonly bool Contains(Point point)
		=> point.X >= X && point.X <= X + Width && point.Y >= Y && point.Y <= Y + Height;
}

public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
