/*
 * Shows a modal message with an icon and one or two buttons, and reports the user's choice through
 * a task completion source supplied by the caller. The message is rendered as markdown, as plain
 * text with tappable links, or as plain text, checked in that order. The primary button resolves
 * true; the secondary button and CancelCommand resolve false. Every path closes the modal before
 * setting the result.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Maui.Consts;
using Maui.Converters;
using Maui.Helpers;
using System.Text.RegularExpressions;
using AppColors = Maui.Helpers.AppColors;

namespace Maui.Views.Desktop.Modals;

public partial class DialogModalView : Grid
{
    /// <summary>
    /// The caller awaits this source's task to learn which button closed the dialog.
    /// </summary>
    private readonly TaskCompletionSource<bool> resultSource;

    public ICommand CancelCommand { get; }

    public DialogModalView(string message, ApplicationLogic.Enums.IconType icon, string primaryText, string secondaryText, TaskCompletionSource<bool> resultSource)
    {
        InitializeComponent();
        this.resultSource = resultSource;

        CancelCommand = new AsyncRelayCommand(() => CloseAsync(false));

        // Markdown is checked first, so a message with both markers and URLs goes only to the
        // markdown converter and gets no link spans here.
        if (ContainsMarkdown(message))
        {
            var converter = new MarkdownToFormattedStringConverter();
            MessageLabel.FormattedText =
                (FormattedString)converter.Convert(message, typeof(FormattedString), "NunitoRegular",
                    System.Globalization.CultureInfo.CurrentCulture);
        }
        else if (RegexPatterns.UrlRegex().IsMatch(message))
        {
            MessageLabel.FormattedText = WithLinks(message);
        }
        else
        {
            MessageLabel.Text = message;
        }

        // Only Info maps to the filled info icon; every other icon type shows as a warning.
        DialogIcon.Icon = icon == ApplicationLogic.Enums.IconType.Info
            ? ApplicationLogic.Enums.IconType.InfoMarkWhite
            : ApplicationLogic.Enums.IconType.Warning;

        PrimaryButton.Text = primaryText;
        SecondaryButton.Text = secondaryText;
        // A null or empty secondary text hides that button, leaving a single-button dialog.
        SecondaryButton.IsVisible = !string.IsNullOrEmpty(secondaryText);
    }

    private static bool ContainsMarkdown(string message)
    {
        // Only doubled markers count, so a lone "*" or "_" leaves the message as plain text.
        return message.Contains("**") || message.Contains("__") || message.Contains("^^");
    }

    private static FormattedString WithLinks(string message)
    {
        var formatted = new FormattedString();
        var lastIndex = 0;

        foreach (var match in RegexPatterns.UrlRegex().Matches(message).Cast<Match>())
        {
            // This is the text between the previous match's end and this match's start, and it is
            // empty when a URL starts the message.
            formatted.Spans.Add(new Span { Text = message[lastIndex..match.Index] });

            var url = match.Value;
            var span = new Span
            {
                Text = url,
                TextColor = AppColors.LinkColor,
                TextDecorations = TextDecorations.Underline
            };
            span.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new AsyncRelayCommand(() => Microsoft.Maui.ApplicationModel.Browser.OpenAsync(url))
            });
            formatted.Spans.Add(span);
            lastIndex = match.Index + match.Length;
        }

        formatted.Spans.Add(new Span { Text = message[lastIndex..] });
        return formatted;
    }

    private async void OnPrimaryClicked(object? sender, EventArgs e)
    {
        await CloseAsync(true);
    }

    private async void OnSecondaryClicked(object? sender, EventArgs e)
    {
        await CloseAsync(false);
    }

    private async Task CloseAsync(bool confirmed)
    {
        await Shell.Current.Navigation.PopModalAsync();
        // TrySetResult keeps only the first result, so a second close attempt does not throw.
        resultSource.TrySetResult(confirmed);
    }
}
