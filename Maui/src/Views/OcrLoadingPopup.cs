/*
 * Shows a full-width OCR loading popup: a camera badge ringed by a rotating dashed arc, a title
 * and subtitle, a progress bar, and a list of steps, each with a state indicator. The constructor
 * builds the whole view tree, parks it transparent and 40 units low, marks the first step in
 * progress, and starts the fade-and-slide-in on its first layout. StartProgress launches two
 * unawaited loops that share the isStopped flag: one spins the ring, the other completes steps on
 * a timer and grows the bar. CompleteAllAsync raises that flag and quickly finishes the steps from
 * currentStep onward.
 */
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Shapes;

namespace Maui.Views;

public class OcrLoadingPopup : Popup
{
    private readonly int stepCount;
    private readonly Label[] stepLabels;
    /// <summary>
    /// Holds three prebuilt indicators per step, indexed as [step, (int)state], so the Pending,
    /// InProgress and Completed values must cast to 0, 1 and 2 for the second dimension of size 3.
    /// </summary>
    private readonly Border[,] indicators;
    private readonly HorizontalStackLayout[] stepRows;

    private readonly BoxView progressBarFill;
    private readonly Border progressBarTrack;

    private readonly Ellipse spinnerRing;
    private readonly Grid cameraContainer;

    private bool isStopped;
    /// <summary>
    /// Counts the steps the timed loop has completed, and CompleteAllAsync resumes from it; it is
    /// written from a thread-pool continuation, not the main thread.
    /// </summary>
    private int currentStep;

    /// <summary>
    /// These are read from application resources when the type is first used, so
    /// Application.Current and the three keys must exist by then or the lookup or cast throws.
    /// </summary>
    private static readonly Microsoft.Maui.Graphics.Color tealColor =
        (Microsoft.Maui.Graphics.Color)Application.Current!.Resources["PrimaryTextColor"];
    private static readonly Microsoft.Maui.Graphics.Color lightTealColor =
        (Microsoft.Maui.Graphics.Color)Application.Current!.Resources["GreenColor"];
    private static readonly Microsoft.Maui.Graphics.Color grayBorderColor =
        (Microsoft.Maui.Graphics.Color)Application.Current!.Resources["DarkGrayColor"];

    /// <summary>
    /// Shared popup settings: no dismissal by tapping outside, a nearly opaque white overlay, and
    /// no popup shape or shadow.
    /// </summary>
    public static readonly PopupOptions Options = new()
    {
        CanBeDismissedByTappingOutsideOfPopup = false,
        PageOverlayColor = Color.FromRgba(255, 255, 255, 240),
        Shape = null,
        Shadow = null
    };

    /// <summary>
    /// The number of entries in steps fixes the size of every per-step array, and each entry
    /// becomes one row's label text.
    /// </summary>
    public OcrLoadingPopup(string title, string subtitle, string[] steps)
    {
        stepCount = steps.Length;
        stepLabels = new Label[stepCount];
        indicators = new Border[stepCount, 3];
        stepRows = new HorizontalStackLayout[stepCount];

        var displayInfo = DeviceDisplay.MainDisplayInfo;
        // Converts pixels to device-independent units, for example 1080 px at density 3 gives 360,
        // so WidthRequest spans the screen.
        var screenWidthDp = displayInfo.Width / displayInfo.Density;

        CanBeDismissedByTappingOutsideOfPopup = false;
        Margin = 0;
        Padding = 0;
        HorizontalOptions = LayoutOptions.Fill;
        VerticalOptions = LayoutOptions.Fill;
        BackgroundColor = Colors.Transparent;
        WidthRequest = screenWidthDp;

        // --- Camera container ---
        var cameraIcon = new Microsoft.Maui.Controls.Image
        {
            Source = "camera.png",
            WidthRequest = 36,
            HeightRequest = 36,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };

        var cameraCircle = new Border
        {
            WidthRequest = 80,
            HeightRequest = 80,
            StrokeShape = new Ellipse(),
            Stroke = Colors.Transparent,
            StrokeThickness = 0,
            Background = (LinearGradientBrush)Application.Current!.Resources["ButtonBackgroundGradient"],
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Content = cameraIcon
        };

        spinnerRing = new Ellipse
        {
            WidthRequest = 96,
            HeightRequest = 96,
            Stroke = lightTealColor,
            StrokeThickness = 3,
            Fill = Colors.Transparent,
            StrokeDashArray = [75, 226],
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };

        cameraContainer = new Grid
        {
            WidthRequest = 96,
            HeightRequest = 96,
            HorizontalOptions = LayoutOptions.Center
        };

        // The ring is added before the circle, so the 80-unit circle is drawn over the 96-unit
        // ring and only its outer 8-unit band shows.
        cameraContainer.Add(spinnerRing);
        cameraContainer.Add(cameraCircle);

        // --- Title & subtitle ---
        var titleLabel = new Label
        {
            Text = title,
            TextColor = Colors.Black,
            FontSize = (double)Application.Current!.Resources["LargeFontSize"],
            FontFamily = "NunitoBold",
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            Margin = new Thickness(0, 16, 0, 0)
        };

        var subtitleLabel = new Label
        {
            Text = subtitle,
            TextColor = Colors.Black,
            FontSize = (double)Application.Current!.Resources["MediumFontSize"],
            FontFamily = "NunitoSemiBold",
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            Margin = new Thickness(0, 4, 0, 0)
        };

        // --- Progress bar ---
        progressBarFill = new BoxView
        {
            Color = tealColor,
            HorizontalOptions = LayoutOptions.Start,
            HeightRequest = 10,
            WidthRequest = 0,
            CornerRadius = 5
        };

        // The fill sits inside this track, and UpdateProgressBar reads the track's rendered width
        // to size it.
        progressBarTrack = new Border
        {
            BackgroundColor = Color.FromArgb("#E8E8E8"),
            StrokeShape = new RoundRectangle { CornerRadius = 5 },
            Stroke = Colors.Transparent,
            HeightRequest = 10,
            HorizontalOptions = LayoutOptions.Fill,
            Margin = new Thickness(0, 30, 0, 30),
            Padding = 0,
            Content = progressBarFill
        };

        // --- Steps list ---
        var stepsList = new VerticalStackLayout
        {
            Spacing = (double)Application.Current!.Resources["MediumSpacing"],
            HorizontalOptions = LayoutOptions.Start
            // No Margin — aligns with the progress bar's left edge
        };

        // All three indicators are built up front, so a later state change only swaps which one
        // sits at the start of the row.
        for (int i = 0; i < stepCount; i++)
        {
            indicators[i, (int)Enums.StepState.Pending] = CreateIndicator(Enums.StepState.Pending);
            indicators[i, (int)Enums.StepState.InProgress] = CreateIndicator(Enums.StepState.InProgress);
            indicators[i, (int)Enums.StepState.Completed] = CreateIndicator(Enums.StepState.Completed);

            stepLabels[i] = new Label
            {
                Text = steps[i],
                TextColor = Colors.Black,
                FontSize = (double)Application.Current!.Resources["BaseFontSize"],
                FontFamily = "NunitoSemiBold",
                VerticalOptions = LayoutOptions.Center
            };

            // The Pending indicator starts at child index 0, the slot that UpdateStep always
            // replaces; the label stays at index 1.
            stepRows[i] = new HorizontalStackLayout
            {
                Spacing = (double)Application.Current!.Resources["MediumSpacing"],
                Children = { indicators[i, (int)Enums.StepState.Pending], stepLabels[i] }
            };

            stepsList.Children.Add(stepRows[i]);
        }

        // --- Main layout ---
        var mainLayout = new Grid
        {
            Padding = new Thickness(30),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Fill,
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto }
            }
        };

        mainLayout.Add(cameraContainer, row: 0);
        mainLayout.Add(titleLabel, row: 1);
        mainLayout.Add(subtitleLabel, row: 2);
        mainLayout.Add(progressBarTrack, row: 3);
        mainLayout.Add(stepsList, row: 4);

        // Add the slide-up animation
        mainLayout.Opacity = 0;
        // Hidden and offset start state; OnMainLayoutSizeChanged animates both back to their
        // resting values.
        mainLayout.TranslationY = 40;
        Content = mainLayout;
        // The entrance animation waits for the first size change, which means the layout has been
        // measured and placed.
        mainLayout.SizeChanged += OnMainLayoutSizeChanged;

        // The first step appears in progress as soon as the popup is built, before StartProgress;
        // the guard keeps an empty list from reaching UpdateStep.
        if (stepCount > 0)
            UpdateStep(0, Enums.StepState.InProgress);
    }

    private async void OnMainLayoutSizeChanged(object? sender, EventArgs e)
    {
        var view = Content;
        if (view == null) return;

        // Unsubscribes first, so later size changes, such as step text becoming bold, do not
        // replay the entrance.
        view.SizeChanged -= OnMainLayoutSizeChanged;

        // Defers the animation to a later main-thread turn instead of starting it inside the
        // SizeChanged callback.
        await Task.Yield();

        // Runs the 500 ms fade to full opacity and the slide from 40 to 0 at the same time.
        await Task.WhenAll(
        [
            view.FadeToAsync(1, 500, Easing.CubicIn),
            view.TranslateToAsync(0, 0, 500, Easing.CubicOut)
        ]);
    }

    // --- Animation ---
    public void StartProgress(int stepIntervalMs = 5000)
    {
        // Clears a stop left by an earlier CompleteAllAsync, so both loops run again.
        isStopped = false;
        _ = AnimateStepsAsync(stepIntervalMs);
        _ = SpinAsync();
    }

    private async Task SpinAsync()
    {
        while (!isStopped)
        {
            // Each pass turns the ring from 0 to 360 in 2 s; resetting Rotation to 0 lets the next
            // RotateToAsync cover a full turn again rather than none.
            await spinnerRing.RotateToAsync(360, 2000, Easing.Linear);
            spinnerRing.Rotation = 0;
        }
        // The flag is checked only between turns, so up to one 2 s turn can still finish after
        // stopping.
        spinnerRing.CancelAnimations();
    }

    private async Task AnimateStepsAsync(int stepIntervalMs)
    {
        for (int step = 0; step < stepCount && !isStopped; step++)
        {
            // A fresh copy per pass is needed because the lambda runs later and would otherwise
            // see the loop variable after it has advanced.
            var startedIndex = step;
            MainThread.BeginInvokeOnMainThread(() =>
                UpdateStep(startedIndex, Enums.StepState.InProgress));

            // ConfigureAwait(false) lets the code after the delay run off the main thread, which
            // is why every UI change here goes through BeginInvokeOnMainThread.
            await Task.Delay(stepIntervalMs).ConfigureAwait(false);

            // CompleteAllAsync may have stopped the loop during the delay; it then owns the
            // remaining steps, so this step is not marked again.
            if (!isStopped)
            {
                var completedIndex = step;
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    UpdateStep(completedIndex, Enums.StepState.Completed);
                    UpdateProgressBar(completedIndex + 1);
                });
                // For example, after step 0 finishes, currentStep becomes 1, so a later
                // CompleteAllAsync starts at step 1.
                currentStep = step + 1;
            }
        }
    }

    public async Task CompleteAllAsync(int delayPerStepMs = 300)
    {
        isStopped = true;
        // Steps already completed are skipped. With 4 steps and currentStep 1, steps 1, 2 and 3
        // complete 300 ms apart, and the bar moves to 2/4, 3/4 and 4/4.
        for (int step = currentStep; step < stepCount; step++)
        {
            var index = step;
            MainThread.BeginInvokeOnMainThread(() =>
            {
                UpdateStep(index, Enums.StepState.Completed);
                UpdateProgressBar(index + 1);
            });
            await Task.Delay(delayPerStepMs);
        }
    }

    private void UpdateStep(int index, Enums.StepState state)
    {
        // Indexes outside the step list are ignored.
        if (index < 0 || index >= stepCount) return;

        // Whatever indicator occupies slot 0 is replaced by the prebuilt Border for the new state,
        // and the same instances are reused on every switch.
        stepRows[index].Children.RemoveAt(0);
        stepRows[index].Children.Insert(0, indicators[index, (int)state]);

        // Text turns bold once a step starts; moving back to Pending does not undo it.
        if (state == Enums.StepState.InProgress || state == Enums.StepState.Completed)
            stepLabels[index].FontFamily = "NunitoBold";
    }

    private void UpdateProgressBar(int completedSteps)
    {
        // Before layout the width is not positive, so the update is skipped and the fill keeps its
        // previous width.
        var trackWidth = progressBarTrack.Width;

        if (trackWidth > 0)
            progressBarFill.WidthRequest = trackWidth * ((double)completedSteps / stepCount);
    }

    // --- Indicator factory ---
    private static Border CreateIndicator(Enums.StepState state)
    {
        // Each call returns new views, so every step row gets its own indicators. Pending falls to
        // the default: a hollow gray ring. InProgress is a filled light circle, and Completed is a
        // teal circle holding a checkmark.
        return state switch
        {
            Enums.StepState.InProgress => new Border
            {
                WidthRequest = 22,
                HeightRequest = 22,
                StrokeShape = new Ellipse(),
                Stroke = lightTealColor,
                StrokeThickness = 1.5,
                BackgroundColor = lightTealColor,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            },

            Enums.StepState.Completed => new Border
            {
                WidthRequest = 22,
                HeightRequest = 22,
                StrokeShape = new Ellipse(),
                Stroke = tealColor,
                StrokeThickness = 0,
                BackgroundColor = tealColor,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Content = new Microsoft.Maui.Controls.Image
                {
                    Source = "checkmark.png",
                    WidthRequest = 18,
                    HeightRequest = 18,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                }
            },

            _ => new Border
            {
                WidthRequest = 22,
                HeightRequest = 22,
                StrokeShape = new Ellipse(),
                Stroke = grayBorderColor,
                StrokeThickness = 1.5,
                BackgroundColor = Colors.Transparent,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            }
        };
    }
}
