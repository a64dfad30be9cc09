using Microsoft.UI.Xaml.Media;
using Point = Windows.Foundation.Point;
using Graphics = Microsoft.Maui.Graphics;
using Microsoft.Maui;

namespace Maui.Platforms.Windows.Helpers;
using Controls = Microsoft.Maui.Controls;

/// <summary>
/// Scrolls an invalid question's field into the middle of the screen and flashes
/// the supplied <paramref name="highlight"/> box over it (a <see cref="Controls.View"/>
/// placed in the canvas itself). The box paints over the field at low opacity,
/// so the field shows through its fill.
/// </summary>
internal static class QuestionErrorReveal
{
    private const string flashAnimation = "question-error-flash";

    // The fade-out reaches exactly zero at the end, so the end tick always lands on a
    // fully hidden highlight.
    private const uint flashLength = 3000u;

    /// <summary>Hold the full flash until this fraction of the flash, then fade out.</summary>
    private const double flashHold = 0.6;

    /// <summary>Flash strength (fraction of full opacity); the box is transparent by design.</summary>
    private const double flashOpacity = 0.2;

    /// <summary>Grow the revealed bounds by this many units on each side.</summary>
    private const double highlightPadding = 12d;

    /// <summary>
    /// Reveals the bounds of <paramref name="elements"/> inside <paramref name="highlight"/>'s
    /// parent: scrolls the enclosing <see cref="Microsoft.UI.Xaml.Controls.ScrollViewer"/> so the
    /// bounds are centred, then flashes <paramref name="highlight"/> over them. No-op without
    /// platform visuals to measure.
    /// </summary>
    public static void Reveal(IReadOnlyList<Microsoft.UI.Xaml.FrameworkElement> elements, Controls.View highlight)
    {
        // Bails out when the highlight's parent has no platform view yet or no element has been
        // laid out, so nothing scrolls or flashes for an unmeasurable question.
        if (((highlight.Parent as Controls.View)?.Handler?.PlatformView as Microsoft.UI.Xaml.UIElement)
            is not { } host
            || GetBounds(elements, host) is not { } bounds)
        {
            return;
        }

        // Padding on each side: a 200 by 40 field becomes a 224 by 64 rect, shifted 12 units up
        // and left.
        bounds = bounds.Inflate(highlightPadding, highlightPadding);
        ScrollToCenter(host, bounds);
        Flash(highlight, bounds);
    }

    /// <summary>
    /// Union bounds of the (laid-out) <paramref name="elements"/> in <paramref name="host"/>'s
    /// coordinate space; <c>null</c> when none of them has been laid out yet.
    /// </summary>
    private static Graphics.Rect? GetBounds(IReadOnlyList<Microsoft.UI.Xaml.FrameworkElement> elements, Microsoft.UI.Xaml.UIElement host)
    {
        // Seeded inverted so that, when every element is skipped, right stays below left and the
        // result is null.
        double left = double.MaxValue, top = double.MaxValue, right = double.MinValue, bottom = double.MinValue;

        foreach (var element in elements)
        {
            // Null and zero-size elements are skipped; they are not laid out and would pull the
            // union toward their origin.
            if (element is null || element.ActualWidth <= 0 || element.ActualHeight <= 0)
            {
                continue;
            }

            var origin = element.TransformToVisual(host).TransformPoint(new Point(0, 0));
            left = Math.Min(left, origin.X);
            top = Math.Min(top, origin.Y);
            right = Math.Max(right, origin.X + element.ActualWidth);
            bottom = Math.Max(bottom, origin.Y + element.ActualHeight);
        }

        // Example: fields at (10,20,100,30) and (10,60,100,30) give (10,20,100,70).
        return right < left ? null : new Graphics.Rect(left, top, right - left, bottom - top);
    }

    /// <summary>
    /// Scrolls the nearest enclosing <see cref="Microsoft.UI.Xaml.Controls.ScrollViewer"/>
    /// so the host-space <paramref name="bounds"/> sit at its vertical center (or as
    /// close as the scroll range allows).
    /// </summary>
    private static void ScrollToCenter(Microsoft.UI.Xaml.UIElement host, Graphics.Rect bounds)
    {
        if (FindScrollViewer(host) is not { } scrollViewer ||
            scrollViewer.Content is not Microsoft.UI.Xaml.UIElement content)
        {
            return;
        }

        // Target offset is expressed in the content's own coordinate space; only the
        // vertical offset is touched.
        var toContent = host.TransformToVisual(content);
        // Host origin in content space plus the rect's host-space top gives the rect's top in
        // scrollable content.
        var topInContent = toContent.TransformPoint(new Point(0, 0)).Y + bounds.Top;

        // Padded bounds can outgrow the viewport; reveal their top edge then instead
        // of a center that cannot be reached.
        var fitsViewport = bounds.Height <= scrollViewer.ViewportHeight;
        // Centering example: viewport 600, rect height 64, top 1000 gives offset 1000 - 268 = 732.
        var desiredOffset = fitsViewport ? topInContent - (scrollViewer.ViewportHeight - bounds.Height) / 2 : topInContent;
        // Clamped so a rect near either end of the content asks for an offset the viewer can
        // reach.
        var targetOffset = Math.Clamp(desiredOffset, 0, scrollViewer.ScrollableHeight);

        scrollViewer.ChangeView(null, targetOffset, null, disableAnimation: false);
    }

    /// <summary>Nearest ancestor of <paramref name="element"/> that is a scrollable <see cref="Microsoft.UI.Xaml.Controls.ScrollViewer"/>.</summary>
    private static Microsoft.UI.Xaml.Controls.ScrollViewer? FindScrollViewer(Microsoft.UI.Xaml.DependencyObject element)
    {
        for (var current = VisualTreeHelper.GetParent(element); current is not null; current = VisualTreeHelper.GetParent(current))
        {
            // Viewers that cannot scroll vertically are passed over so an outer scrollable one is
            // used instead.
            if (current is Microsoft.UI.Xaml.Controls.ScrollViewer scrollViewer && scrollViewer.ScrollableHeight > 0)
            {
                return scrollViewer;
            }
        }

        return null;
    }

    /// <summary>
    /// Positions the highlight box over the revealed bounds and runs the flash, which
    /// ends with the box fully transparent.
    /// </summary>
    private static void Flash(Controls.View highlight, Graphics.Rect bounds)
    {
        // Stops a flash still running from an earlier reveal so two animations never write Opacity
        // at once.
        highlight.AbortAnimation(flashAnimation);

        highlight.TranslationX = bounds.Left;
        highlight.TranslationY = bounds.Top;

        // The box is sized to the padded rect.
        highlight.WidthRequest = bounds.Width;
        highlight.HeightRequest = bounds.Height;

        // The mutation is sampled once per frame.
        highlight.Animate(
            flashAnimation,
            progress =>
            {
                // Hold full opacity first, then ease the fade out over the remaining
                // part of the flash.
                var fadeProgress = Math.Max(0, (progress - flashHold) / (1 - flashHold));
                // Before 0.6 of the flash fadeProgress is 0 and opacity holds at 0.2; at the end
                // CubicOut gives 1, so opacity reaches 0.
                highlight.Opacity = flashOpacity * (1 - Microsoft.Maui.Easing.CubicOut.Ease(fadeProgress));
            },
            length: flashLength,
            easing: Microsoft.Maui.Easing.Linear,
            finished: (_, _) => highlight.Opacity = 0);
    }
}
