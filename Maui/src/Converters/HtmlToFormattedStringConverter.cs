/*
 * Walks the tag matches of an HTML string in order, emitting the text between them as spans whose
 * bold flag is set by opening tags and cleared by closing ones, with a line break span for br.
 */
using Maui.Consts;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Maui.Converters;

/// <summary>
/// Converts an HTML string into a FormattedString by interpreting bold tags.
/// Supported tags: &lt;b&gt;, &lt;strong&gt;, &lt;br&gt;.
/// </summary>
public class HtmlToFormattedStringConverter : IValueConverter
{
    /// <summary>
    /// Font used for bold spans instead of the parameter font; a blank value leaves only the bold
    /// attribute.
    /// </summary>
    public string BoldFontFamily { get; set; } = "NunitoBold";

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not string html || string.IsNullOrEmpty(html))
            return new FormattedString();

        var fontFamily = parameter as string;
        var formattedString = new FormattedString();
        var isBold = false;
        var cursor = 0;

        foreach (Match match in RegexPatterns.HtmlTagRegex().Matches(html))
        {
            AppendSpan(formattedString, html[cursor..match.Index], isBold, fontFamily);

            var tag = match.Groups["tag"].Value;

            if (tag.Equals("br", StringComparison.OrdinalIgnoreCase))
            {
                AppendSpan(formattedString, "\n", isBold, fontFamily);
            }
            else
            {
                // One flag, not a stack: any closing tag turns bold off and any other non-br tag
                // turns it on.
                isBold = !match.Groups["close"].Success;
            }

            cursor = match.Index + match.Length;
        }

        // Emits the text after the last tag, or the whole string when no tag matched.
        AppendSpan(formattedString, html[cursor..], isBold, fontFamily);

        return formattedString;
    }

    private void AppendSpan(FormattedString formattedString, string text, bool bold, string fontFamily)
    {
        // Skipping empty slices keeps adjacent tags from creating empty spans.
        if (string.IsNullOrEmpty(text))
            return;

        var span = new Span { Text = text };

        if (bold)
        {
            span.FontAttributes = FontAttributes.Bold;
            if (!string.IsNullOrWhiteSpace(BoldFontFamily))
                span.FontFamily = BoldFontFamily;
        }
        else if (!string.IsNullOrWhiteSpace(fontFamily))
        {
            span.FontFamily = fontFamily;
        }

        formattedString.Spans.Add(span);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
