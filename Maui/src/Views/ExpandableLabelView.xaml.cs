/*
 * Shows a formatted label made of three spans: main text at index 0, an optional link at index 1,
 * and a more/less toggle at index 2. The constructor and every bindable property change call
 * UpdateView, which rewrites all three spans from the current property values and the private
 * expanded flag. When IsExpandable is false, the short text and optional link are shown and the
 * toggle is blank. Otherwise the short or long text is shown with a toggle. ToggleTapped flips the
 * flag and redraws, and OnLabelTapped raises MainTextTapped.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Text;
using SharedInterface.Resources.Translations;

namespace Maui.Views;

[Microsoft.Maui.Controls.Xaml.XamlCompilation(XamlCompilationOptions.Skip)]
public partial class ExpandableLabelView : ContentView
{
    public static readonly BindableProperty ShortTextProperty =
        BindableProperty.Create(nameof(ShortText), typeof(string), typeof(ExpandableLabelView), string.Empty, propertyChanged: OnTextChanged);

    public static readonly BindableProperty LongTextProperty =
        BindableProperty.Create(nameof(LongText), typeof(string), typeof(ExpandableLabelView), string.Empty, propertyChanged: OnTextChanged);

    public static readonly BindableProperty IsExpandableProperty =
        BindableProperty.Create(nameof(IsExpandable), typeof(bool), typeof(ExpandableLabelView), true, propertyChanged: OnExpandableChanged);

    public static readonly BindableProperty LinkTextProperty =
        BindableProperty.Create(nameof(LinkText), typeof(string), typeof(ExpandableLabelView), string.Empty, propertyChanged: OnTextChanged);

    public static readonly BindableProperty LinkUriProperty =
        BindableProperty.Create(nameof(LinkUri), typeof(Uri), typeof(ExpandableLabelView), propertyChanged: OnTextChanged);

    /// <summary>
    /// This flag is not bindable and starts collapsed. Only ToggleTapped changes it, and it keeps
    /// its value while IsExpandable is false, so turning expansion back on restores the last state.
    /// </summary>
    private bool isExpanded = false;

    public ExpandableLabelView()
    {
        InitializeComponent();
        // UpdateView reads MainLabel, so it must run after InitializeComponent has created the
        // label.
        UpdateView();
    }

    public string ShortText
    {
        get => (string)GetValue(ShortTextProperty);
        set => SetValue(ShortTextProperty, value);
    }

    public string LongText
    {
        get => (string)GetValue(LongTextProperty);
        set => SetValue(LongTextProperty, value);
    }

    public bool IsExpandable
    {
        get => (bool)GetValue(IsExpandableProperty);
        set => SetValue(IsExpandableProperty, value);
    }

    public string LinkText
    {
        get => (string)GetValue(LinkTextProperty);
        set => SetValue(LinkTextProperty, value);
    }

    public Uri LinkUri
    {
        get => (Uri)GetValue(LinkUriProperty);
        set => SetValue(LinkUriProperty, value);
    }

    public event EventHandler MainTextTapped;

    private static void OnTextChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((ExpandableLabelView)bindable).UpdateView();
    }

    private static void OnExpandableChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((ExpandableLabelView)bindable).UpdateView();
    }
    private void OnLabelTapped(object sender, TappedEventArgs e)
    {
        MainTextTapped?.Invoke(this, EventArgs.Empty);
    }

    private void ToggleTapped(object sender, TappedEventArgs e)
    {
        isExpanded = !isExpanded;
        UpdateView();
    }

    private void UpdateView()
    {
        // The label must already have a FormattedText with at least three spans, or the indexing
        // below fails.
        var formatted = MainLabel.FormattedText;
        var moreText = CommonResources.More;
        var lessText = CommonResources.Less;

        if (!IsExpandable)
        {
            formatted.Spans[0].Text = ShortText;
            // The link shows only when both parts are set: a blank LinkText or a null LinkUri
            // leaves span 1 empty.
            if (!string.IsNullOrWhiteSpace(LinkText) && LinkUri != null)
            {
                formatted.Spans[1].Text = " " + LinkText;
                var tapGesture = new TapGestureRecognizer
                {
                    Command = new Command(async () =>
                    {
                        // The lambda reads LinkUri when tapped, not when built, so it opens
                        // whatever URI is current at that time.
                        await Launcher.Default.OpenAsync(LinkUri);
                    })
                };
                // Clearing first keeps repeated updates from stacking one recognizer per call on
                // the link span.
                formatted.Spans[1].GestureRecognizers.Clear();
                formatted.Spans[1].GestureRecognizers.Add(tapGesture);
            }
            else
            {
                formatted.Spans[1].Text = string.Empty;
                formatted.Spans[1].GestureRecognizers.Clear();
            }
            formatted.Spans[2].Text = string.Empty;
        }
        else
        {
            // If the More resource were "More", the collapsed toggle span would read " More..."
            // and the expanded one " " followed by the Less resource.
            if (isExpanded)
            {
                formatted.Spans[0].Text = LongText;
                formatted.Spans[1].Text = string.Empty;
                formatted.Spans[2].Text = " " + lessText;
            }
            else
            {
                formatted.Spans[0].Text = ShortText;
                formatted.Spans[1].Text = string.Empty;
                formatted.Spans[2].Text = " " + moreText + "...";
            }
        }
    }
}
