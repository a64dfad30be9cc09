// Stand-in for SkiaSharp.Views.Maui (not served here): what a canvas view hands to its paint and touch handlers.
namespace SkiaSharp.Views.Maui;

public class SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info) : EventArgs
{
	public SKSurface Surface { get; } = surface;
	public SKImageInfo Info { get; } = info;
}

public enum SKTouchAction
{
	Entered,
	Pressed,
	Moved,
	Released,
	Cancelled,
	Exited,
	WheelChanged,
}

public class SKTouchEventArgs(long id, SKTouchAction type, SKPoint location, bool inContact) : EventArgs
{
	public long Id { get; } = id;
	public SKTouchAction ActionType { get; } = type;
	public SKPoint Location { get; } = location;
	public bool InContact { get; } = inContact;
	public bool Handled { get; set; }
}
