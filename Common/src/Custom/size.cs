/*
 * Immutable width and height pair, with a shared zero-by-zero Empty value.
 */
namespace Common.Custom;

public readonly struct Size
{
	private static Size _empty = new Size(0, 0);

	public static Size Empty { get { return _empty; } }

	public double Width { get; }
	public double Height { get; }

	public Size(double width, double height)
	{
		Width = width;
		Height = height;
	}
}
