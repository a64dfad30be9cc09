using System.IO;

using SkiaSharp;

namespace Maui.Platforms.Windows.Helpers;

/// <summary>
/// Sizes the input preview's text to its rect, measured with SkiaSharp and
/// the app's Nunito font. The text wraps onto at most two lines at the
/// largest font size, no smaller than 4 pt, that fits the rect.
/// </summary>
internal static class PreviewTextFitter
{
	/// <summary>App font file - a MAUI font name does not resolve native.</summary>
	private const string fontFileName = "Nunito-Regular.ttf";
	/// <summary>Smallest font the fit steps down to.</summary>
	private const float minFontSize = 4f;
	/// <summary>
	/// Each step shrinks by a quarter point, so a 12 pt base can take up to 32 steps to reach 4 pt.
	/// </summary>
	private const float fontSizeStep = 0.25f;
	/// <summary>Most lines the fit wraps onto.</summary>
	private const int maxLines = 2;

	/// <summary>App font shared across renders - the typeface is immutable; each fit owns its sized SKFont.</summary>
	private static readonly System.Lazy<SKTypeface> typeface = new(LoadTypeface);

	/// <summary>
	/// Fits text into width x height at the largest font size, no bigger than
	/// baseFontSize and no smaller than 4 pt, that wraps onto at most two
	/// lines, returning the chosen size and the wrapped, newline-separated
	/// lines.
	/// </summary>
	public static (float FontSize, string Text) Fit(string text, float width, float height, float baseFontSize)
	{
		using var font = new SKFont(typeface.Value, baseFontSize, 1f, 0f);
		var lines = Wrap(text, font, width);
		// At 4 pt the loop stops even if the text still does not fit, so the result may overflow
		// the rect.
		while (!Fits(lines, font, width, height) && font.Size > minFontSize)
		{
			// Clamped so the last step lands exactly on 4 pt and does not go below it.
			font.Size = System.Math.Max(minFontSize, font.Size - fontSizeStep);
			lines = Wrap(text, font, width);
		}
		return (font.Size, string.Join('\n', lines));
	}

	/// <summary>
	/// Greedy word wrap to width; a line may end up over width (longer word),
	/// which Fits rejects anyway.
	/// </summary>
	private static System.Collections.Generic.List<string> Wrap(string text, SKFont font, float width)
	{
		// Text that fits on one line stays unsplit, keeping its original spacing.
		if (font.MeasureText(text) <= width)
		{
			return [text];
		}
		var lines = new System.Collections.Generic.List<string>();
		var line = string.Empty;
		foreach (var word in text.Split(' ', System.StringSplitOptions.RemoveEmptyEntries))
		{
			var candidate = line.Length == 0 ? word : line + " " + word;
			// A word never goes to an empty line alone, so a single word wider than the width
			// stays on one over-long line.
			if (line.Length > 0 && font.MeasureText(candidate) > width)
			{
				lines.Add(line);
				line = word;
			}
			else
			{
				line = candidate;
			}
		}
		if (line.Length > 0)
		{
			lines.Add(line);
		}
		return lines;
	}

	/// <summary>True when the lines fit the rect - at most two, each within the width, the pair within the height.</summary>
	private static bool Fits(System.Collections.Generic.List<string> lines, SKFont font, float width, float height)
	{
		if (lines.Count > maxLines || lines.Any(line => font.MeasureText(line) > width))
		{
			return false;
		}
		// A single line is accepted regardless of height. Two lines at 10 pt need a height of at
		// least 20.
		return lines.Count == 1 || lines.Count * font.Size <= height;
	}

	/// <summary>The app font from the exe directory, the platform default otherwise.</summary>
	private static SKTypeface LoadTypeface() =>
		SKTypeface.FromFile(Path.Combine(AppContext.BaseDirectory, fontFileName)) ?? SKTypeface.Default;
}
