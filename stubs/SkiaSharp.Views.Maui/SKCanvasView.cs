// Stand-in for SkiaSharp.Views.Maui (not served here): a view drawn by its PaintSurface handler. With no platform
// surface behind it, InvalidateSurface draws into a raster surface the size of the view (CanvasSize).
using SkiaSharp.Views.Maui;

namespace SkiaSharp.Views.Maui.Controls;

public class SKCanvasView : View
{
	public static readonly BindableProperty EnableTouchEventsProperty =
		BindableProperty.Create(nameof(EnableTouchEvents), typeof(bool), typeof(SKCanvasView), false);

	public event EventHandler<SKPaintSurfaceEventArgs>? PaintSurface;

	public event EventHandler<SKTouchEventArgs>? Touch;

	public bool EnableTouchEvents
	{
		get => (bool)GetValue(EnableTouchEventsProperty);
		set => SetValue(EnableTouchEventsProperty, value);
	}

	/// <summary>Size of the drawing surface in pixels: the laid-out size of the view.</summary>
	public SKSize CanvasSize => new((float)Math.Max(0, Width), (float)Math.Max(0, Height));

	/// <summary>The last drawing, kept so it can be looked at.</summary>
	public SKImage? Snapshot { get; private set; }

	/// <summary>Redraws the view: a fresh surface is handed to the PaintSurface handlers.</summary>
	public void InvalidateSurface()
	{
		var size = CanvasSize;
		var info = new SKImageInfo(Math.Max(1, (int)size.Width), Math.Max(1, (int)size.Height));
		using var surface = SKSurface.Create(info);
		OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
		Snapshot?.Dispose();
		Snapshot = surface.Snapshot();
	}

	protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);

	/// <summary>Hands a touch to the Touch handlers when touch events are on.</summary>
	protected virtual void OnTouch(SKTouchEventArgs e)
	{
		if (EnableTouchEvents)
			Touch?.Invoke(this, e);
	}

	protected override void OnSizeAllocated(double width, double height)
	{
		base.OnSizeAllocated(width, height);
		if (width > 0 && height > 0)
			InvalidateSurface();
	}
}
