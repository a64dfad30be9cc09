/*
 * Draws filled-in form values onto a background form image with SkiaSharp and returns the result
 * as JPEG bytes. Render decodes the background, copies it onto a surface of the same size, then
 * for each field picks text or radio drawing by its Kind and adds a red tint to fields marked as
 * errors. Field coordinates live in a logical space 800 units wide and are scaled to pixels by a
 * shared zoom factor. One lazily loaded typeface is reused by every text draw.
 */
using ApplicationLogic.Models.WizardsObjects;
using SkiaSharp;

namespace Maui.Helpers;

internal static class PitFormImageRenderer
{
    internal const float LogicalFormWidth = 800f;
    internal const float BaseFontSize = 12f;
    private const float minFontSize = 4f;
    private const float pdfWidth = 595f;

    /// <summary>
    /// Loaded on first use and then shared by every later render.
    /// </summary>
    private static readonly Lazy<SKTypeface> typeface = new(LoadTypeface);

    /// <summary>
    /// Render method takes the background image data and a list of field render data and renders the text fields onto the image.
    /// </summary>
    /// <param name="backgroundData"></param>
    /// <param name="renderFields"></param>
    /// <returns></returns>
    public static byte[] Render(byte[] backgroundData, IReadOnlyList<FieldRenderData> renderFields)
    {
        using var bitmap = SKBitmap.Decode(backgroundData);
        using var surface = SKSurface.Create(new SKImageInfo(bitmap.Width, bitmap.Height));
        var canvas = surface.Canvas;

        canvas.DrawBitmap(bitmap, 0, 0, SKSamplingOptions.Default);

        // A null or empty field list still yields the background re-encoded as JPEG.
        if (renderFields != null && renderFields.Count > 0)
        {
            // Maps logical form units to pixels. For a 1600-pixel-wide image, zoom is 2, so a
            // field at X = 100 lands at pixel 200.
            float zoom = bitmap.Width / LogicalFormWidth;
            // The cross thickness scales with image width: 2 units per 595 of width, about 5.4
            // pixels for a 1600-pixel-wide image.
            float strokeWidth = bitmap.Width * 2f / pdfWidth;
            foreach (var field in renderFields)
            {
                switch (field.Kind)
                {
                    case FieldRenderType.Text:
                        DrawString(canvas, field, zoom);
                        break;
                    case FieldRenderType.Radio:
                        DrawRadio(canvas, field, zoom, strokeWidth);
                        break;
                }

                // Drawn after the field's content, so the tint covers the text or cross as well.
                if (field.HasError)
                {
                    DrawError(canvas, field, zoom);
                }
            }
        }

        using var image = surface.Snapshot();
        // Quality 90 on SkiaSharp's 0 to 100 scale.
        using var data = image.Encode(SKEncodedImageFormat.Jpeg, 90);
        return data.ToArray();
    }

    /// <summary>
    /// DrawString method draws a string on the image.
    /// </summary>
    /// <param name="canvas"></param>
    /// <param name="field"></param>
    /// <param name="zoom"></param>
    private static void DrawString(SKCanvas canvas, FieldRenderData field, float zoom)
    {
        if (string.IsNullOrEmpty(field.Value))
        {
            return;
        }

        float left = field.X * zoom;
        float top = field.Y * zoom;
        float width = field.Width * zoom;
        float height = field.Height * zoom;

        var rect = new SKRect(left, top, left + width, top + height);
        float startingSize = zoom * BaseFontSize;

        using var font = new SKFont(typeface.Value, startingSize);
        using var paint = new SKPaint
        {
            Color = SKColors.Black,
            IsAntialias = true
        };

        float minSize = zoom * minFontSize;
        // Shrinks the font in 1-point steps until the text fits the cell width or reaches the
        // scaled minimum. With zoom 2, the size goes from 24 down to no less than 8. Text that is
        // still too wide at that size is drawn anyway and can overflow the cell.
        while (font.MeasureText(field.Value, paint) > rect.Width && font.Size > minSize)
        {
            font.Size -= 1f;
        }

        float measuredWidth = font.MeasureText(field.Value, paint);
        float x;
        switch (field.HAlign)
        {
            case RenderHAlign.Center: x = rect.Left + (rect.Width - measuredWidth) / 2f; break;
            case RenderHAlign.Right: x = rect.Right - measuredWidth; break;
            default: x = rect.Left; break;
        }

        var metrics = font.Metrics;
        // Skia reports Ascent as negative, so negating it gives a positive height from the top of
        // the glyphs to the bottom of the descenders.
        float textHeight = -metrics.Ascent + metrics.Descent;
        float baselineY;
        switch (field.VAlign)
        {
            case RenderVAlign.Center: baselineY = rect.Top + (rect.Height - textHeight) / 2f - metrics.Ascent; break;
            case RenderVAlign.Bottom: baselineY = rect.Bottom - metrics.Descent; break;
            // Top alignment puts the baseline one ascent below the cell top, so the glyph tops
            // touch the cell's upper edge.
            default: baselineY = rect.Top - metrics.Ascent; break;
        }

        canvas.DrawText(field.Value, x, baselineY, SKTextAlign.Left, font, paint);
    }

    /// <summary>
    /// DrawRadio method draws a radio button cross on the image.
    /// </summary>
    /// <param name="canvas"></param>
    /// <param name="field"></param>
    /// <param name="zoom"></param>
    /// <param name="strokeWidth"></param>
    private static void DrawRadio(SKCanvas canvas, FieldRenderData field, float zoom, float strokeWidth)
    {
        // Only a value equal to "True", ignoring case, draws a mark. Every other value, including
        // "false", leaves the cell blank.
        if (string.IsNullOrEmpty(field.Value) ||
            !field.Value.Equals(true.ToString(), StringComparison.OrdinalIgnoreCase))
        {
            return;
        }

        float left = field.X * zoom;
        float top = field.Y * zoom;
        float right = (field.X + field.Width) * zoom;
        float bottom = (field.Y + field.Height) * zoom;
        using var paint = new SKPaint
        {
            Color = SKColors.Black,
            StrokeWidth = strokeWidth,
            IsAntialias = true,
            Style = SKPaintStyle.Stroke,
        };
        // Two diagonals from corner to corner form an X spanning the whole cell.
        canvas.DrawLine(left, top, right, bottom, paint);
        canvas.DrawLine(right, top, left, bottom, paint);
    }

    /// <summary>
    /// DrawError method draws a red-tinted overlay over the field cell.
    /// </summary>
    /// <param name="canvas"></param>
    /// <param name="field"></param>
    /// <param name="zoom"></param>
    private static void DrawError(SKCanvas canvas, FieldRenderData field, float zoom)
    {
        float left = field.X * zoom;
        float top = field.Y * zoom;
        float width = field.Width * zoom;
        float height = field.Height * zoom;

        using var fill = new SKPaint
        {
            Color = new SKColor(255, 0, 0, 80),
            Style = SKPaintStyle.Fill,
            IsAntialias = true
        };
        canvas.DrawRect(left, top, width, height, fill);
    }

    private static SKTypeface LoadTypeface()
    {
        var assembly = typeof(PitFormImageRenderer).Assembly;
        // Looked up by its manifest resource name exactly as written. If no resource has that
        // name, the stream is null and the default typeface is used.
        using var stream = assembly.GetManifestResourceStream("Roboto-Bold.ttf");

        if (stream != null)
        {
            return SKTypeface.FromStream(stream);
        }

        return SKTypeface.Default;
    }
}
