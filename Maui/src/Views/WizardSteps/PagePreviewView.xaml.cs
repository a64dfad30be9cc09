/*
 * Displays a background image from raw bytes on a Skia canvas and lets the user pinch to zoom and
 * drag to pan it. Touch events keep each finger's latest position. Two fingers change zoom and pan
 * from the change in their spacing and midpoint; one finger pans only while zoomed in. Every
 * change redraws the canvas, and the paint handler decodes the bytes once, fits the image to the
 * surface, then applies pan and zoom. Setting new image data drops the cached bitmap and resets
 * zoom and pan.
 */
using SkiaSharp;
using SkiaSharp.Views.Maui;
using Maui.ViewModels.Steps;
using SharedInterface;

namespace Maui.Views.WizardSteps;

public partial class PagePreviewView : BaseWizardFlowView
{
    public static readonly BindableProperty BackgroundImageDataProperty =
        BindableProperty.Create(
            nameof(BackgroundImageData),
            typeof(byte[]),
            typeof(PagePreviewView),
            propertyChanged: OnBackgroundImageDataChanged);

    public byte[]? BackgroundImageData
    {
        get => (byte[]?)GetValue(BackgroundImageDataProperty);
        set => SetValue(BackgroundImageDataProperty, value);
    }

    private static void OnBackgroundImageDataChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is PagePreviewView view)
        {
            // The old bitmap is disposed and cleared so that the next paint decodes the new bytes.
            view.cachedBitmap?.Dispose();
            view.cachedBitmap = null;
            view.currentScale = 1f;
            view.panX = view.panY = 0f;
            view.PageBackgroundCanvas.InvalidateSurface();
        }
    }

    private const float minScale = 1f;
    private const float maxScale = 5f;
    private SKBitmap? cachedBitmap;
    private float currentScale = 1f;
    private float panX, panY;
    private float lastPinchDistance;
    private SKPoint lastPinchCenter;
    private SKPoint? lastSingleTouch;
    /// <summary>
    /// Keyed by touch id, so a finger's moves overwrite its own entry and lifting removes only that
    /// finger.
    /// </summary>
    private readonly Dictionary<long, SKPoint> activeTouches = new();

    public PagePreviewView(PageStepViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    private void OnTouch(object? sender, SKTouchEventArgs e)
    {
        switch (e.ActionType)
        {
            case SKTouchAction.Pressed:
                activeTouches[e.Id] = e.Location;
                // Clearing the single-finger baseline stops the next one-finger move from jumping
                // by the distance travelled during another gesture.
                lastSingleTouch = null;
                BlockParentScrollOnAndroid(true);
                // The pinch baseline is captured when the second finger lands, so the first pinch
                // move measures change from that moment.
                if (activeTouches.Count == 2) InitPinchState();
                break;

            case SKTouchAction.Moved:
                activeTouches[e.Id] = e.Location;
                if (activeTouches.Count >= 2)
                    HandlePinchMove();
                else if (activeTouches.Count == 1 && currentScale > minScale)
                    HandleSingleFingerPan(e.Location);
                break;

            case SKTouchAction.Released:
            case SKTouchAction.Cancelled:
                activeTouches.Remove(e.Id);
                lastSingleTouch = null;
                // When a third finger lifts, the first two entries can be a different pair, so the
                // baseline is taken again to avoid a jump.
                if (activeTouches.Count == 2) InitPinchState();
                if (activeTouches.Count == 0)
                {
                    BlockParentScrollOnAndroid(false);
                    if (currentScale <= minScale) { panX = panY = 0f; PageBackgroundCanvas.InvalidateSurface(); }
                }
                break;
        }
        e.Handled = true;
    }

    private void BlockParentScrollOnAndroid(bool block)
    {
    }

    private void InitPinchState()
    {
        // Callers reach this only with at least two touches, so both array entries exist.
        var pts = activeTouches.Values.Take(2).ToArray();
        lastPinchDistance = SKPoint.Distance(pts[0], pts[1]);
        lastPinchCenter = new SKPoint((pts[0].X + pts[1].X) / 2, (pts[0].Y + pts[1].Y) / 2);
    }

    private void HandlePinchMove()
    {
        var pts = activeTouches.Values.Take(2).ToArray();
        var dist = SKPoint.Distance(pts[0], pts[1]);
        var center = new SKPoint((pts[0].X + pts[1].X) / 2, (pts[0].Y + pts[1].Y) / 2);

        // The zoom grows by the change in finger spacing: a spacing of 100 that becomes 150 turns
        // scale 2 into 3, clamped to 1 to 5. A zero baseline, with both fingers on one point, is
        // skipped so nothing divides by zero.
        if (lastPinchDistance > 0)
            currentScale = Math.Clamp(currentScale * (dist / lastPinchDistance), minScale, maxScale);

        panX += center.X - lastPinchCenter.X;
        panY += center.Y - lastPinchCenter.Y;
        lastPinchDistance = dist;
        lastPinchCenter = center;

        if (currentScale <= minScale) { panX = panY = 0f; }
        PageBackgroundCanvas.InvalidateSurface();
    }

    private void HandleSingleFingerPan(SKPoint location)
    {
        // The first move after a press only records a baseline.
        if (lastSingleTouch is { } last)
        {
            panX += location.X - last.X;
            panY += location.Y - last.Y;
            PageBackgroundCanvas.InvalidateSurface();
        }
        lastSingleTouch = location;
    }

    private void OnCanvasPaintSurface(object? sender, SKPaintSurfaceEventArgs e)
    {
        var canvas = e.Surface.Canvas;
        canvas.Clear(SKColors.White);

        if (BackgroundImageData is null) return;
        // Decoding happens once per image. If it returns null, nothing is drawn and decoding is
        // tried again on the next paint.
        cachedBitmap ??= SKBitmap.Decode(BackgroundImageData);
        if (cachedBitmap is null) return;

        var info = e.Info;
        canvas.Save();

        var centerX = info.Width / 2f;
        var centerY = info.Height / 2f;
        // Translating before scaling keeps the pan in screen pixels, so it is not multiplied by
        // the zoom.
        canvas.Translate(panX, panY);
        canvas.Scale(currentScale, currentScale, centerX, centerY);

        var scaleX = (float)info.Width / cachedBitmap.Width;
        var scaleY = (float)info.Height / cachedBitmap.Height;
        // The smaller ratio fits the whole image: for a 1000x500 surface and a 2000x2000 bitmap,
        // 0.25 gives 500x500 at left 250, top 0.
        var scale = Math.Min(scaleX, scaleY);

        var scaledW = cachedBitmap.Width * scale;
        var scaledH = cachedBitmap.Height * scale;
        var left = (info.Width - scaledW) / 2f;
        var top = (info.Height - scaledH) / 2f;

        canvas.DrawBitmap(cachedBitmap, new SKRect(left, top, left + scaledW, top + scaledH), SKSamplingOptions.Default);
        canvas.Restore();
    }
}
