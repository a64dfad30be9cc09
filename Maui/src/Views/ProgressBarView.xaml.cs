/*
 * Shows a fraction between 0 and 1. Value is clamped into that range, and each change rewrites the
 * Progress fill rectangle and a label rectangle from it. Percentage is worked out from Value on
 * each read, so the change handler raises its notification itself.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Maui.Views;

public partial class ProgressBarView : ContentView
{

    public ProgressBarView()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Clamps before storing, so 1.5 becomes 1 and -0.2 becomes 0, and ValueChanged always reads
    /// the clamped value.
    /// </summary>
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(
    "Value",
    typeof(float),
    typeof(ProgressBarView),
    0f,
    BindingMode.TwoWay,
    coerceValue: (bindable, value) => Math.Max(0, Math.Min(1, (float)value)),
    propertyChanged: ValueChanged);

    public static readonly BindableProperty ProgressProperty = BindableProperty.Create(
    "Progress",
    typeof(Rect),
    typeof(ProgressBarView),
    new Rect(0, 0, 0, 1),
    BindingMode.TwoWay);

    public static readonly BindableProperty ProgressLabelBoundsProperty = BindableProperty.Create(
    "ProgressLabelBounds",
    typeof(Rect),
    typeof(ProgressBarView),
    new Rect(0, 0, 1, 1),
    BindingMode.TwoWay);

    public float Value
    {
        get => (float)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public Rect Progress
    {
        get => (Rect)GetValue(ProgressProperty);
        set => SetValue(ProgressProperty, value);
    }

    public Rect ProgressLabelBounds
    {
        get => (Rect)GetValue(ProgressLabelBoundsProperty);
        set => SetValue(ProgressLabelBoundsProperty, value);
    }

    /// <summary>
    /// Truncates, so a Value of 0.999 reads as 99.
    /// </summary>
    public double Percentage
    {
        get => (int)(Value * 100);
    }

    private static void ValueChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is ProgressBarView progressBar)
        {
            // Width equals Value, so 0.5 gives (0, 0, 0.5, 1).
            progressBar.Progress = new Rect(0, 0, progressBar.Value, 1);

            // --- Label overlap logic ---
            double labelOverlap = 0.1; // Width of label area, as a proportion
            double right = Math.Max(progressBar.Value, labelOverlap);
            double left = Math.Max(0, progressBar.Value - labelOverlap);
            // Value 0.5 gives x 0.4 and width 0.5, while Value 0.05 gives x 0 and width 0.1.
            progressBar.ProgressLabelBounds = new Rect(left, 0, right, 1);

            // Needed because Percentage has no bindable property of its own.
            progressBar.OnPropertyChanged(nameof(Percentage));
        }
    }

}
