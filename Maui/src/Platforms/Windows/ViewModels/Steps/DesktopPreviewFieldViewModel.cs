/*
 * Represents one field of a form preview drawn on a canvas. It keeps the field's rendered geometry
 * in form units and mirrors the wizard field's value, help and error state. SetLayout converts
 * that geometry to canvas coordinates. ApplyFit chooses a font size and display text that fit the
 * field's width after room is kept for help and error icons, and ApplyScale turns both into canvas
 * units. Until SetLayout has run, scale and the logical form width are zero, so FontSize and the
 * icon reserve stay zero. Taps are passed on through Tapped, and the help and error commands show
 * alerts through the dialog service.
 */
using System;
using System.Threading.Tasks;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Platforms.Windows.Helpers;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SharedInterface.Resources.Translations;
using Thickness = Microsoft.Maui.Thickness;

namespace Maui.Platforms.Windows.ViewModels.Steps;

public sealed partial class DesktopPreviewFieldViewModel : ObservableObject, IFormFieldKey
{
    /// <summary>
    /// Icon size as a fraction of width: of the canvas width for IconSize, and of the logical form
    /// width for the text reserve.
    /// </summary>
    private const double iconSizeRatio = 0.022;
    private const double asideIconsGap = 3;
    private const double iconTextGapRatio = 0.002;
    /// <summary>
    /// A new logical form width within 0.5 units of the old one only rescales and does not refit
    /// the text.
    /// </summary>
    private const double formWidthTolerance = 0.5;
    private readonly IDialogService dialogService;
    private double scale;
    private double logicalFormWidth;
    /// <summary>
    /// Kept in form units, like fitFontSize below, and multiplied by scale only in ApplyScale.
    /// </summary>
    private double iconsReserve;
    private float fitFontSize;

    public FieldRenderData RenderField { get; private set; }

    public WizardField? Field { get; private set; }

    public string FieldKey => RenderField.FieldKey ?? string.Empty;

    public bool IsRadio => RenderField.Kind == FieldRenderType.Radio;

    public bool IsEditable => Field?.Editable is true;

    public bool HasOptions => Field?.Options is { Count: > 0 };

    public bool IsErrorTarget { get; }

    public LayoutOptions HorizontalOptions { get; }

    public LayoutOptions VerticalOptions { get; }

    public TextAlignment HorizontalTextAlignment { get; }

    public TextAlignment VerticalTextAlignment { get; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsChecked), nameof(IsMarkVisible))]
    public partial string? Value { get; set; }

    public bool IsChecked => IsTrue(Value);

    [ObservableProperty]
    public partial string? DisplayText { get; set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasIcons), nameof(IsIconsVisible))]
    public partial bool HasError { get; set; }

    [ObservableProperty]
    public partial string? ErrorMessage { get; set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasHelp), nameof(HasIcons), nameof(IsIconsVisible))]
    public partial string? Help { get; set; }

    public bool HasHelp => !string.IsNullOrEmpty(Help);

    public bool HasIcons =>
        HasHelp || HasError;

    public bool IsIconsVisible =>
        HasIcons && IsEditing is false;

    [ObservableProperty]
    public partial bool IsGreen { get; set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsTextVisible), nameof(IsMarkVisible), nameof(IsIconsVisible))]
    public partial bool IsEditing { get; set; }

    public bool IsTextVisible => IsRadio is false && IsEditing is false;

    public bool IsMarkVisible => IsRadio && IsChecked && IsEditing is false;

    [ObservableProperty]
    public partial Rect Bounds { get; set; }

    [ObservableProperty]
    public partial double FontSize { get; set; }

    [ObservableProperty]
    public partial Thickness TextMargin { get; set; }

    [ObservableProperty]
    public partial double IconSize { get; set; }

    [ObservableProperty]
    public partial Rect IconsBounds { get; set; }

    public event EventHandler? Tapped;

    public DesktopPreviewFieldViewModel(
        FieldRenderData renderField,
        WizardField? field,
        string? errorFieldKey,
        IDialogService dialogService)
    {
        this.dialogService = dialogService;
        RenderField = renderField;
        // Set once here; later Update calls never change it.
        IsErrorTarget = field is not null
            && string.IsNullOrEmpty(errorFieldKey) is false
            && field.Key == errorFieldKey;

        HorizontalOptions = renderField.HAlign switch
        {
            RenderHAlign.Center => LayoutOptions.Center,
            RenderHAlign.Right => LayoutOptions.End,
            _ => LayoutOptions.Start
        };
        VerticalOptions = renderField.VAlign switch
        {
            RenderVAlign.Center => LayoutOptions.Center,
            RenderVAlign.Bottom => LayoutOptions.End,
            _ => LayoutOptions.Start
        };
        HorizontalTextAlignment = renderField.HAlign switch
        {
            RenderHAlign.Center => Microsoft.Maui.TextAlignment.Center,
            RenderHAlign.Right => Microsoft.Maui.TextAlignment.End,
            _ => Microsoft.Maui.TextAlignment.Start
        };
        VerticalTextAlignment = renderField.VAlign switch
        {
            RenderVAlign.Center => Microsoft.Maui.TextAlignment.Center,
            RenderVAlign.Bottom => Microsoft.Maui.TextAlignment.End,
            _ => Microsoft.Maui.TextAlignment.Start
        };

        // Runs before any SetLayout, so the fit here sees a logical form width of zero and
        // reserves no room for icons.
        Update(renderField, field, errorFieldKey);
    }

    public void Update(
        FieldRenderData renderField,
        WizardField? field,
        string? errorFieldKey)
    {
        RenderField = renderField;
        Field = field;

        Value = renderField.Value;
        IsGreen = field?.GreenField ?? false;

        Help = field?.Help;
        // Any non-empty Validators string counts as an error even when HasError is false. When the
        // error comes only from HasError or a key match, ErrorMessage may be empty, and
        // ShowErrorAsync then shows nothing.
        var hasError = field is not null
            && (field.HasError
                || string.IsNullOrEmpty(field.Validators) is false
                || (string.IsNullOrEmpty(errorFieldKey) is false && field.Key == errorFieldKey));
        ErrorMessage = hasError ? field!.Validators : null;
        HasError = hasError;
        ApplyFit();
    }

    public void UpdateValue(string? value)
    {
        Value = value;
        // Keeps the stored record's value in step by replacing it with a copy that holds the new
        // value.
        if (Field is not null)
            Field = Field with { Value = value };
        ApplyFit();
    }

    public void SetError(string? message)
    {
        ErrorMessage = message;
        // An empty string still counts as an error; only null clears it.
        HasError = message is not null;
        ApplyFit();
    }

    public void SetLayout(double scale, double canvasWidth)
    {
        this.scale = scale;
        Bounds = new Rect(
            RenderField.X * scale,
            RenderField.Y * scale,
            RenderField.Width * scale,
            RenderField.Height * scale);
        IconSize = iconSizeRatio * canvasWidth;

        // The form width in form units, for example a canvas 800 wide at scale 2 gives 400. A
        // later width of 400.3 differs by 0.3, so the text is only rescaled.
        var formWidth = canvasWidth / scale;
        if (Math.Abs(formWidth - logicalFormWidth) > formWidthTolerance)
        {
            logicalFormWidth = formWidth;
            ApplyFit();
        }
        else
        {
            ApplyScale();
        }

        // Icons sit at the bottom-left inside the field by default; radio icons go just past its
        // right edge, centred vertically.
        var x = Bounds.X;
        var y = Bounds.Bottom - IconSize;
        if (IsRadio)
        {
            x = Bounds.Right + asideIconsGap;
            y = Bounds.Y + (Bounds.Height - IconSize) / 2;
        }

        IconsBounds = new Rect(x, y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
    }

    private void ApplyFit()
    {
        // The font never exceeds 12 or the field's height, whichever is smaller.
        var fontSizeCap = (float)Math.Min(12.0, RenderField.Height);
        var iconsCount = (HasHelp ? 1 : 0) + (HasError ? 1 : 0);
        // With help and error shown on a 400-wide form, this reserves 2 × 0.024 × 400 = 19.2
        // units; radio fields reserve nothing.
        iconsReserve = IsRadio ? 0 : iconsCount * (iconSizeRatio + iconTextGapRatio) * logicalFormWidth;
        if (IsRadio || string.IsNullOrEmpty(Value))
        {
            fitFontSize = fontSizeCap;
            DisplayText = Value;
        }
        else
        {
            // Clamped to 1 so a narrow field with icons never passes a zero or negative width to
            // the fitter.
            var availableWidth = (float)Math.Max(1, RenderField.Width - iconsReserve);
            (fitFontSize, DisplayText) = PreviewTextFitter.Fit(
                Value,
                availableWidth,
                RenderField.Height,
                fontSizeCap);
        }

        ApplyScale();
    }

    private void ApplyScale()
    {
        FontSize = fitFontSize * scale;
        // Shifts the text right by the scaled icon reserve so it clears the icons.
        TextMargin = new Thickness(iconsReserve * scale, 0, 0, 0);
    }


    /// <summary>
    /// Any non-empty value other than exactly "false" or "False" counts as checked, so "0" or
    /// "FALSE" are true.
    /// </summary>
    static bool IsTrue(string? value) => string.IsNullOrEmpty(value) is false && value is not ("false" or "False");

    [RelayCommand]
    void Tap() => Tapped?.Invoke(this, EventArgs.Empty);

    [RelayCommand]
    private async Task ShowHelpAsync()
    {
        if (HasHelp)
            await dialogService.ShowAlertAsync(Help!, CommonResources.OK, IconType.FileOutline);
    }

    [RelayCommand]
    private async Task ShowErrorAsync()
    {
        // A blank or whitespace-only message shows no dialog, even when HasError is true.
        if (string.IsNullOrWhiteSpace(ErrorMessage))
            return;
        await dialogService.ShowAlertAsync(ErrorMessage, CommonResources.OK, IconType.XCircle);
    }
}
