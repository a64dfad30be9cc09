/*
 * Code-behind for a heading that shows a text label next to an error icon. Whenever the text, the
 * error message or the grid's size changes, it decides whether the text column sizes to its
 * content or takes the remaining star width, so long text wraps. Tapping the icon shows the error
 * message in an alert.
 */
using ApplicationLogic.Enums;
using Maui.Abstraction;
using Maui.Behaviors;
using Maui.Extensions;
using Microsoft.Extensions.DependencyInjection;
using SharedInterface.Resources.Translations;


namespace Maui.Views.Desktop;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class OptionsHeadingView
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(
        nameof(Text),
        typeof(string),
        typeof(OptionsHeadingView),
        string.Empty,
        BindingMode.OneWay,
        propertyChanged: OnLayoutInputChanged);

    public static readonly BindableProperty ErrorMessageProperty = BindableProperty.Create(
        nameof(ErrorMessage),
        typeof(string),
        typeof(OptionsHeadingView),
        default(string),
        BindingMode.OneWay,
        propertyChanged: OnLayoutInputChanged);

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public string? ErrorMessage
    {
        get => (string?)GetValue(ErrorMessageProperty);
        set => SetValue(ErrorMessageProperty, value);
    }

    public OptionsHeadingView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Changes to both Text and ErrorMessage come here, so the column is recomputed after either
    /// one changes.
    /// </summary>
    private static void OnLayoutInputChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        ((OptionsHeadingView)bindable).UpdateTextColumn();
    }

    private void OnContentSizeChanged(object? sender, EventArgs e)
    {
        UpdateTextColumn();
    }

    private void UpdateTextColumn()
    {
        // The grid has no positive width until layout runs, so no measurement can be made yet.
        // OnContentSizeChanged calls this again once a real width exists.
        if (ContentGrid.Width <= 0)
        {
            return;
        }

        var availableTextWidth = ContentGrid.Width;
        if (ErrorIcon.IsVisible)
        {
            // For example, a 300-wide grid with a 24 icon and 8 spacing leaves 268 for the text.
            availableTextWidth -= ErrorIcon.Size + ContentGrid.ColumnSpacing;
        }

        // Measuring with infinite bounds gives the width of the text on a single line. If that
        // width does not fit, the column switches to Star so the label is clamped and wraps.
        var needsStarWidth = !(TextLabel.Measure(double.PositiveInfinity, double.PositiveInfinity).Width <= availableTextWidth);
        TextColumn.Width = needsStarWidth
            ? GridLength.Star
            : GridLength.Auto;

        if (needsStarWidth && TextLabel.Width > 0)
        {
            TextLabel.Measure(TextLabel.Width, double.PositiveInfinity);
        }
    }

    private async void OnErrorIconTapped(object? sender, TappedEventArgs e)
    {
        // With no message there is nothing to show, so the tap is ignored.
        if (string.IsNullOrWhiteSpace(ErrorMessage))
        {
            return;
        }

        // The service comes from the running app's service provider. If any link in this chain is
        // null, the tap does nothing.
        var dialogService = Application.Current?.Handler?.MauiContext?.Services.GetService<IDialogService>();
        if (dialogService is null)
        {
            return;
        }

        await dialogService.ShowAlertAsync(ErrorMessage, CommonResources.OK, IconType.XCircle);
    }
}
