/*
 * Turns each match of the markdown pattern into one span, styled by which capture group took part,
 * so only matched text reaches the result.
 */
using Maui.Consts;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Maui.Converters;

public class MarkdownToFormattedStringConverter : IValueConverter
{
    /// <summary>
    /// Color for group 5 text; when null a fixed fallback color is used.
    /// </summary>
    public Color HighlightColor { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not string markdown || string.IsNullOrEmpty(markdown))
            return new FormattedString();

        var regularFontFamily = parameter as string;
        var formattedString = new FormattedString();

        foreach (Match match in RegexPatterns.MarkdownFormattingRegex().Matches(markdown))
        {
            var span = new Span();

            // Every span, bold ones included, takes the parameter font family when one is given.
            if (!string.IsNullOrWhiteSpace(regularFontFamily))
                span.FontFamily = regularFontFamily;

            // Groups are checked in order 2 to 6 and the first that succeeded wins: 2 is bold and
            // underlined, 3 bold, 4 underlined, 5 colored, 6 plain.
            if (match.Groups[2].Success)
            {
                span.Text = match.Groups[2].Value;
                span.FontAttributes = FontAttributes.Bold;
                span.TextDecorations = TextDecorations.Underline;
            }
            else if (match.Groups[3].Success)
            {
                span.Text = match.Groups[3].Value;
                span.FontAttributes = FontAttributes.Bold;
            }
            else if (match.Groups[4].Success)
            {
                span.Text = match.Groups[4].Value;
                span.TextDecorations = TextDecorations.Underline;
            }
            else if (match.Groups[5].Success)
            {
                span.Text = match.Groups[5].Value;
                span.TextColor = HighlightColor ?? Color.FromArgb("#c4deb5");
            }
            else if (match.Groups[6].Success)
            {
                span.Text = match.Groups[6].Value;
            }

            // A match whose groups 2 to 6 all failed or captured empty text leaves the span empty,
            // and it is dropped.
            if (!string.IsNullOrEmpty(span.Text))
                formattedString.Spans.Add(span);
        }

        return formattedString;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
