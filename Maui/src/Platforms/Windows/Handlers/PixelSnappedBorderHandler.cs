/*
 * Swaps the Windows border stroke for a crisp overlay when the shape allows it. The handler's
 * mapper gives each border a StrokePanel. That panel holds an extra Border child, which draws the
 * stroke when three things hold: the shape is null, a Rectangle or a RoundRectangle; the stroke is
 * a SolidPaint; and no dash pattern is set. In every other case the stroke stays on the shape's
 * Path. Stroke-related mapper keys call UpdateStroke, and the Content key puts the overlay back in
 * place.
 */
using Microsoft.Maui;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;
using Windows.Foundation;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml;

using SWindows = Microsoft.UI.Xaml;
using SWindowsControls = Microsoft.UI.Xaml.Controls;
using Path = Microsoft.UI.Xaml.Shapes.Path;
using Size = Windows.Foundation.Size;
using Rect = Windows.Foundation.Rect;
using System.Linq;

namespace Maui.Platforms.Windows.Handlers;

/// <summary>
/// BorderHandler with better vector stroke drawing. When a <see cref="Microsoft.Maui.Controls.Shapes.Rectangle"/> or 
/// <see cref="Microsoft.Maui.Controls.Shapes.RoundRectangle"/> has a solid stroke, draws the stroke as an overlay using a 
/// <see cref="SWindowsControls.Border"/> to prevent blur, preserving corner radius.
/// </summary>
public sealed class PixelSnappedBorderHandler : BorderHandler
{
    public PixelSnappedBorderHandler() : base(pixelSnappedMapper) {}

    protected override ContentPanel CreatePlatformView() {
        return new StrokePanel();
    }

    private static PropertyMapper<IBorderView, BorderHandler> CreateMapper()
    {
        var mapper = new PropertyMapper<IBorderView, BorderHandler>(BorderHandler.Mapper);

        // AppendToMapping runs these after the base mapping, so UpdateStroke sees the Path the
        // base handler has just stroked.
        foreach (var key in new[] { "Shape", "Stroke", "StrokeThickness", "StrokeDashPattern" })
        {
            mapper.AppendToMapping(key, (handler, view) => (handler.PlatformView as StrokePanel)?.UpdateStroke(view));
        }

        // Re-adds the overlay after a content update in case the panel's children no longer
        // include it.
        mapper.AppendToMapping("Content", (handler, view) => (handler.PlatformView as StrokePanel)?.EnsureStrokeBorder());

        return mapper;
    }

    private static readonly PropertyMapper<IBorderView, BorderHandler> pixelSnappedMapper = CreateMapper();

    private sealed class StrokePanel : ContentPanel
    {
        /// <summary>
        /// A high ZIndex keeps the overlay above the content and the Path.
        /// </summary>
        private const int strokeZIndex = 1000;

        /// <summary>
        /// With hit testing off, pointer input reaches the content beneath the overlay.
        /// </summary>
        private readonly SWindowsControls.Border strokeBorder = new SWindowsControls.Border { IsHitTestVisible = false };

        public StrokePanel()
        {
            SWindowsControls.Canvas.SetZIndex(strokeBorder, strokeZIndex);
            EnsureStrokeBorder();
        }

        public void EnsureStrokeBorder()
        {
            if (!Children.Contains(strokeBorder))
            {
                Children.Add(strokeBorder);
            }
        }

        public void UpdateStroke(IBorderView view)
        {
            EnsureStrokeBorder();

            // The Path drawn by the base handler; it can be absent.
            Path? path = Children.OfType<Path>().FirstOrDefault();

            System.Nullable<SWindows.CornerRadius> cornerRadius = GetCornerRadius(view.Shape);

            // For example, an Ellipse gives a null radius, so the overlay gets zero thickness and
            // the Path keeps the stroke.
            if (!cornerRadius.HasValue || view.Stroke is not SolidPaint || view.StrokeDashPattern?.Length > 0)
            {
                strokeBorder.BorderThickness = new SWindows.Thickness(0);

                if (path is not null) {
                    // Puts the stroke back, since an earlier call may have cleared it.
                    path.Stroke = view.Stroke?.ToPlatform();
                }

                return;
            }

            strokeBorder.BorderBrush = view.Stroke?.ToPlatform();
            strokeBorder.BorderThickness = new SWindows.Thickness(view.StrokeThickness);
            strokeBorder.CornerRadius = cornerRadius.Value;

            if (path is not null) {
                // Clears the Path stroke so that it is not drawn a second time under the overlay.
                path.Stroke = null;
            }
        }

        private static System.Nullable<SWindows.CornerRadius> GetCornerRadius(IShape? shape) {
            // A missing shape counts as square corners.
            if (shape is null or Microsoft.Maui.Controls.Shapes.Rectangle) {
                return new SWindows.CornerRadius(0);
            }

            if (shape is Microsoft.Maui.Controls.Shapes.RoundRectangle roundRectangle) {
                var cr = roundRectangle.CornerRadius;
                return new SWindows.CornerRadius(cr.TopLeft, cr.TopRight, cr.BottomRight, cr.BottomLeft);
            }

            // Null tells UpdateStroke to fall back to the Path stroke.
            return null;
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            var size = base.MeasureOverride(availableSize);
            strokeBorder.Measure(size);
            return size;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            var result = base.ArrangeOverride(finalSize);
            // The overlay always covers the whole panel from its origin, whatever the base
            // arranged.
            strokeBorder.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
            return result;
        }
    }
}
