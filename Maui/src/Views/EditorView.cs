/*
 * Builds a titled, bordered multi-line editor entirely in code, with each inner child binding back
 * to this view's own properties through source: this. Callers therefore set Text, Title and
 * MinimumHeightRequest on the view itself and never reach into the label or the Editor.
 */
using Microsoft.Maui.Controls.Shapes;

namespace Maui.Views;

/// <summary>
/// A multi-line text field with an optional title above it (contact message, correction
/// reason). Text is two-way, so what the user types goes back to the bound property.
/// </summary>
public class EditorView : VerticalStackLayout
{
	/// <summary>
	/// Because the default binding mode is TwoWay, a page binding that omits Mode still receives
	/// the user's edits.
	/// </summary>
	public static readonly BindableProperty TextProperty = BindableProperty.Create(
		nameof(Text), typeof(string), typeof(EditorView), string.Empty, BindingMode.TwoWay);

	public static readonly BindableProperty TitleProperty = BindableProperty.Create(
		nameof(Title), typeof(string), typeof(EditorView), null);

	public string Text
	{
		get => (string)GetValue(TextProperty);
		set => SetValue(TextProperty, value);
	}

	public string? Title
	{
		get => (string?)GetValue(TitleProperty);
		set => SetValue(TitleProperty, value);
	}

	public EditorView()
	{
		Spacing = 6;

		var title = new Label { FontFamily = "NunitoSemiBold" };
		title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
		// The title label is hidden while Title is null or empty, so an untitled editor shows no
		// empty label row above the border.
		title.SetBinding(IsVisibleProperty, new Binding(nameof(Title), source: this,
			converter: new CommunityToolkit.Maui.Converters.IsStringNotNullOrEmptyConverter()));
		title.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");

		var editor = new Editor { AutoSize = EditorAutoSizeOption.TextChanges };
		editor.SetBinding(Editor.TextProperty, new Binding(nameof(Text), BindingMode.TwoWay, source: this));
		// The inner editor copies the MinimumHeightRequest set on this view, and with TextChanges
		// auto-sizing it grows from that floor as lines are added.
		editor.SetBinding(MinimumHeightRequestProperty, new Binding(nameof(MinimumHeightRequest), source: this));
		editor.SetDynamicResource(StyleProperty, "InputEditorStyle");

		var border = new Border
		{
			Padding = new Thickness(8, 4),
			StrokeShape = new RoundRectangle { CornerRadius = 8 },
			Content = editor
		};
		border.SetDynamicResource(BackgroundColorProperty, "EditorBackgroundColor");

		Children.Add(title);
		Children.Add(border);
	}
}
