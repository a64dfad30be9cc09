using ApplicationLogic.Enums;
using Maui.Abstraction;
using Microsoft.Extensions.DependencyInjection;

namespace Maui.Views.Desktop;

public partial class SectionHeaderView : Grid
{
	// --- Bindable properties ------------------------------------------------

	/// <summary>Section caption text.</summary>
	public static readonly BindableProperty TextProperty = BindableProperty.Create(
		nameof(Text),
		typeof(string),
		typeof(SectionHeaderView),
		string.Empty,
		BindingMode.OneWay,
		propertyChanged: OnLayoutInputChanged);

	/// <summary>Error message; the error icon is shown only when non-empty.</summary>
	public static readonly BindableProperty ErrorMessageProperty = BindableProperty.Create(
		nameof(ErrorMessage),
		typeof(string),
		typeof(SectionHeaderView),
		defaultValue: null,
		BindingMode.OneWay,
		propertyChanged: OnLayoutInputChanged);

	/// <summary>Greys out the accent bar and the caption.</summary>
	public static readonly BindableProperty IsDisabledProperty = BindableProperty.Create(
		nameof(IsDisabled),
		typeof(bool),
		typeof(SectionHeaderView),
		false,
		BindingMode.OneWay);

	// --- CLR accessors ------------------------------------------------------

	public string? Text
	{
		get => (string?)GetValue(TextProperty);
		set => SetValue(TextProperty, value);
	}

	public string? ErrorMessage
	{
		get => (string?)GetValue(ErrorMessageProperty);
		set => SetValue(ErrorMessageProperty, value);
	}

	public bool IsDisabled
	{
		get => (bool)GetValue(IsDisabledProperty);
		set => SetValue(IsDisabledProperty, value);
	}

	// --- Construction -------------------------------------------------------

	public SectionHeaderView()
	{
		InitializeComponent();
	}

	// --- Layout -------------------------------------------------------------

	private static void OnLayoutInputChanged(BindableObject bindable, object oldValue, object newValue)
	{
		((SectionHeaderView)bindable).UpdateTextColumn();
	}

	private void OnContentSizeChanged(object? sender, EventArgs e)
	{
		UpdateTextColumn();
	}

	/// <summary>
	/// Sizes the caption column to the text when it fits on one line, so the
	/// error icon sits right after it. Otherwise the column fills the
	/// remaining width and the caption is re-measured at its current width
	/// so it wraps.
	/// </summary>
	private void UpdateTextColumn()
	{
		// Before the first layout pass the width is zero or negative, so there is nothing to
		// compare against; SizeChanged calls this again once the grid has a real width.
		if (ContentGrid.Width <= 0)
		{
			return;
		}

		var contentWidth = ContentGrid.Width - ContentGrid.Padding.HorizontalThickness;

		if (ErrorIcon.IsVisible)
		{
			// Only reserve room for the icon and its spacing when it is shown, e.g. 320 minus
			// padding minus 20 plus spacing.
			contentWidth -= ErrorIcon.Size + ContentGrid.ColumnSpacing;
		}

		// Measuring with unbounded width gives the caption's width on a single line, e.g. 180
		// against 300 available means it fits.
		var singleLineWidth = TextLabel.Measure(double.PositiveInfinity, double.PositiveInfinity).Width;
		var fits = singleLineWidth <= contentWidth;

		// Auto keeps the icon right after a short caption; Star caps a long caption at the free
		// width so it wraps instead of pushing the icon out.
		TextColumn.Width = fits ? GridLength.Auto : GridLength.Star;

		if (!fits && TextLabel.Width > 0)
		{
			TextLabel.Measure(TextLabel.Width, double.PositiveInfinity);
		}
	}

	private async void OnErrorIconTapped(object? sender, TappedEventArgs e)
	{
		// The icon is hidden for empty text, but whitespace-only messages still show it; tapping
		// then does nothing.
		if (string.IsNullOrWhiteSpace(ErrorMessage))
		{
			return;
		}

		// The service is resolved at tap time, so no alert is shown if the app has no handler or
		// no registered IDialogService.
		var dialogService = Application.Current?.Handler?.MauiContext?.Services
			.GetService<IDialogService>();

		if (dialogService is null)
		{
			return;
		}

		await dialogService.ShowAlertAsync(
			ErrorMessage,
			SharedInterface.Resources.Translations.CommonResources.OK,
			IconType.Warning);
	}
}
