/*
 * Data for an overlay, set once at creation: a message, corner points, a width and height, and a
 * flash duration.
 */
namespace Maui.Models;

internal sealed class OverlayData
{
    public string Message { get; init; }
    public System.Drawing.PointF[] Corners { get; init; }
    public int Width { get; init; }
    public int Height { get; init; }
    public int FlashDuration { get; init; }
}
