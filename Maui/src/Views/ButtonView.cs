/*
 * Builds a rounded, borderless button entirely in code: a bold text label above an optional
 * smaller label, placed in a two-column grid beside an icon that appears only while Icon holds a
 * value. Each label gets its text, size and transform through a binding whose source is the view
 * itself, so setting a bindable property updates the child with no extra code. IsIconLeft and
 * IsCentered both go through UpdateLayout, which rebuilds the grid, while Icon only switches the
 * icon's visibility. Clicks are handled by a ClickAnimationBehavior whose Command and
 * CommandParameter are bound to this view's own properties.
 */
using System.Windows.Input;
using ApplicationLogic.Enums;
using CommunityToolkit.Maui.Converters;
using Maui.Behaviors;
using Microsoft.Maui.Controls.Shapes;

namespace Maui.Views;

/// <summary>
/// Rounded button built in code: a text line, an optional smaller second line (SubText) and an
/// optional icon on the right, or on the left with IsIconLeft. The look (gradient, white, grey)
/// comes from the Style the caller sets; a click runs Command with CommandParameter through
/// ClickAnimationBehavior, as IconButtonView does.
/// </summary>
public class ButtonView : Border
{
	/// <summary>
	/// Defaults to an empty string, so the main label never receives null unless a caller sets it.
	/// </summary>
	public static readonly BindableProperty TextProperty = BindableProperty.Create(
		nameof(Text), typeof(string), typeof(ButtonView), string.Empty);

	/// <summary>
	/// Null by default, and the IsStringNotNullOrEmptyConverter binding in the constructor keeps
	/// the second line hidden while this is null or empty.
	/// </summary>
	public static readonly BindableProperty SubTextProperty = BindableProperty.Create(
		nameof(SubText), typeof(string), typeof(ButtonView), null);

	/// <summary>
	/// Nullable IconType with a null default, so OnIconChanged can tell "no icon" apart from every
	/// enum value.
	/// </summary>
	public static readonly BindableProperty IconProperty = BindableProperty.Create(
		nameof(Icon), typeof(IconType?), typeof(ButtonView), null, propertyChanged: OnIconChanged);

	/// <summary>
	/// Shares OnLayoutChanged with IsCentered, so a change to either one rebuilds the grid.
	/// </summary>
	public static readonly BindableProperty IsIconLeftProperty = BindableProperty.Create(
		nameof(IsIconLeft), typeof(bool), typeof(ButtonView), false, propertyChanged: OnLayoutChanged);

	public static readonly BindableProperty IsCenteredProperty = BindableProperty.Create(
		nameof(IsCentered), typeof(bool), typeof(ButtonView), false, propertyChanged: OnLayoutChanged);

	/// <summary>
	/// Applies only to the main label; the SubText label keeps its fixed size of 12.
	/// </summary>
	public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(
		nameof(FontSize), typeof(double), typeof(ButtonView), 16d);

	/// <summary>
	/// Uppercase by default, so Text appears capitalised unless a caller sets another transform.
	/// </summary>
	public static readonly BindableProperty TextTransformProperty = BindableProperty.Create(
		nameof(TextTransform), typeof(TextTransform), typeof(ButtonView), TextTransform.Uppercase);

	public static readonly BindableProperty CommandProperty = BindableProperty.Create(
		nameof(Command), typeof(ICommand), typeof(ButtonView), null);

	public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
		nameof(CommandParameter), typeof(object), typeof(ButtonView), null);

	public string Text
	{
		get => (string)GetValue(TextProperty);
		set => SetValue(TextProperty, value);
	}

	public string? SubText
	{
		get => (string?)GetValue(SubTextProperty);
		set => SetValue(SubTextProperty, value);
	}

	/// <summary>Null shows no icon.</summary>
	public IconType? Icon
	{
		get => (IconType?)GetValue(IconProperty);
		set => SetValue(IconProperty, value);
	}

	public bool IsIconLeft
	{
		get => (bool)GetValue(IsIconLeftProperty);
		set => SetValue(IsIconLeftProperty, value);
	}

	/// <summary>Centres the text (answer buttons such as Yes / No) instead of starting it at the left.</summary>
	public bool IsCentered
	{
		get => (bool)GetValue(IsCenteredProperty);
		set => SetValue(IsCenteredProperty, value);
	}

	public double FontSize
	{
		get => (double)GetValue(FontSizeProperty);
		set => SetValue(FontSizeProperty, value);
	}

	public TextTransform TextTransform
	{
		get => (TextTransform)GetValue(TextTransformProperty);
		set => SetValue(TextTransformProperty, value);
	}

	public ICommand? Command
	{
		get => (ICommand?)GetValue(CommandProperty);
		set => SetValue(CommandProperty, value);
	}

	public object? CommandParameter
	{
		get => GetValue(CommandParameterProperty);
		set => SetValue(CommandParameterProperty, value);
	}

	/// <summary>
	/// The children are kept as fields so UpdateLayout can put the same instances, with their
	/// bindings, back into the grid in a new order.
	/// </summary>
	readonly Grid grid;
	readonly VerticalStackLayout texts;
	readonly Label textLabel;
	readonly Label subTextLabel;
	readonly IconView iconView;

	public ButtonView()
	{
		// No stroke is drawn; the shape only rounds the background to 8-unit corners.
		StrokeThickness = 0;
		Padding = new Thickness(20, 14);
		StrokeShape = new RoundRectangle { CornerRadius = 8 };

		textLabel = new Label { FontFamily = "NunitoExtraBold", VerticalTextAlignment = TextAlignment.Center };
		// Each binding uses source: this, so it resolves against the button itself and not the
		// BindingContext it inherits.
		textLabel.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
		textLabel.SetBinding(Label.FontSizeProperty, new Binding(nameof(FontSize), source: this));
		textLabel.SetBinding(Label.TextTransformProperty, new Binding(nameof(TextTransform), source: this));
		// Set as a dynamic resource, so the colour follows later replacement of PrimaryTextColor
		// in a resource dictionary.
		textLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");

		subTextLabel = new Label { FontFamily = "NunitoSemiBold", FontSize = 12 };
		subTextLabel.SetBinding(Label.TextProperty, new Binding(nameof(SubText), source: this));
		subTextLabel.SetBinding(IsVisibleProperty, new Binding(nameof(SubText), source: this,
			converter: new IsStringNotNullOrEmptyConverter()));
		subTextLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");

		texts = new VerticalStackLayout { VerticalOptions = LayoutOptions.Center, Children = { textLabel, subTextLabel } };

		// Starts hidden because Icon defaults to null and OnIconChanged does not run for the
		// default value.
		iconView = new IconView { VerticalOptions = LayoutOptions.Center, IsVisible = false };

		grid = new Grid { ColumnSpacing = 12 };
		Content = grid;
		// The children enter the grid only through UpdateLayout, so this call must come after
		// grid, texts and iconView exist.
		UpdateLayout();

		// The behavior's own Command and CommandParameter are bound to this view's, so a Command
		// replaced later is picked up without attaching the behavior again.
		var click = new ClickAnimationBehavior();
		click.SetBinding(ClickAnimationBehavior.CommandProperty, new Binding(nameof(Command), source: this));
		click.SetBinding(ClickAnimationBehavior.CommandParameterProperty, new Binding(nameof(CommandParameter), source: this));
		Behaviors.Add(click);
	}

	static void OnIconChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var view = (ButtonView)bindable;
		// Visibility is set on its own, so a change back to null hides the icon while iconView
		// keeps its last Icon value.
		view.iconView.IsVisible = newValue is IconType;
		if (newValue is IconType icon)
		{
			view.iconView.Icon = icon;
		}
	}

	static void OnLayoutChanged(BindableObject bindable, object oldValue, object newValue)
		=> ((ButtonView)bindable).UpdateLayout();

	/// <summary>Places the icon before or after the text and aligns the text.</summary>
	void UpdateLayout()
	{
		// Clearing both children and columns first keeps repeated calls from stacking duplicate
		// columns or children.
		grid.Children.Clear();
		grid.ColumnDefinitions.Clear();
		// IsCentered also centres the stack itself; otherwise the stack fills its Star column and
		// the labels start at its left edge.
		var alignment = IsCentered ? TextAlignment.Center : TextAlignment.Start;
		textLabel.HorizontalTextAlignment = alignment;
		subTextLabel.HorizontalTextAlignment = alignment;
		texts.HorizontalOptions = IsCentered ? LayoutOptions.Center : LayoutOptions.Fill;
		if (IsIconLeft)
		{
			// The Auto column is sized to the icon and the Star column takes the rest; with
			// IsIconLeft true, iconView sits in column 0 and texts in column 1.
			grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));
			grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
			grid.Add(iconView, 0);
			grid.Add(texts, 1);
		}
		else
		{
			grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
			grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));
			grid.Add(texts, 0);
			grid.Add(iconView, 1);
		}
	}
}
