/*
 * Composes a clickable tile from three Grid rows: an Auto head with icon and title, a Star
 * description list that takes any spare height, and an Auto action strip. All content comes from
 * the tile's own bindable properties through bindings sourced on the tile, while paddings,
 * margins, the title size and the band colours come from dynamic resources, so a resource
 * dictionary can change them at runtime. BindableLayout builds the bullet labels again whenever
 * DescriptionItems changes, and one ClickAnimationBehavior on the whole Border forwards clicks.
 */
using System.Collections;
using System.Windows.Input;
using ApplicationLogic.Enums;
using Maui.Behaviors;
using Microsoft.Maui.Controls.Shapes;

namespace Maui.Views.Desktop;

/// <summary>
/// One of the three start tiles of the desktop home page: a head with the icon and Title, the
/// DescriptionItems as a bullet list, and an action strip with ActionText at the bottom. The
/// tile colour is the BackgroundColor the page sets; a click anywhere on the tile runs Command
/// with CommandParameter (the settlement mode).
/// </summary>
public class HomeTileView : Border
{
	/// <summary>
	/// Non-nullable with default(IconType), and the icon view has no visibility switch, so the tile
	/// always shows an icon.
	/// </summary>
	public static readonly BindableProperty IconProperty = BindableProperty.Create(
		nameof(Icon), typeof(IconType), typeof(HomeTileView), default(IconType));

	public static readonly BindableProperty TitleProperty = BindableProperty.Create(
		nameof(Title), typeof(string), typeof(HomeTileView), string.Empty);

	/// <summary>
	/// Any IEnumerable works; null leaves the list empty, and each item is shown through its string
	/// form.
	/// </summary>
	public static readonly BindableProperty DescriptionItemsProperty = BindableProperty.Create(
		nameof(DescriptionItems), typeof(IEnumerable), typeof(HomeTileView), null);

	public static readonly BindableProperty ActionTextProperty = BindableProperty.Create(
		nameof(ActionText), typeof(string), typeof(HomeTileView), string.Empty);

	public static readonly BindableProperty CommandProperty = BindableProperty.Create(
		nameof(Command), typeof(ICommand), typeof(HomeTileView), null);

	public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
		nameof(CommandParameter), typeof(object), typeof(HomeTileView), null);

	public IconType Icon
	{
		get => (IconType)GetValue(IconProperty);
		set => SetValue(IconProperty, value);
	}

	public string Title
	{
		get => (string)GetValue(TitleProperty);
		set => SetValue(TitleProperty, value);
	}

	public IEnumerable? DescriptionItems
	{
		get => (IEnumerable?)GetValue(DescriptionItemsProperty);
		set => SetValue(DescriptionItemsProperty, value);
	}

	public string ActionText
	{
		get => (string)GetValue(ActionTextProperty);
		set => SetValue(ActionTextProperty, value);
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

	public HomeTileView()
	{
		// No border line is drawn; the rounded shape gives the tile, the head band and the action
		// strip 8-unit corners.
		StrokeThickness = 0;
		StrokeShape = new RoundRectangle { CornerRadius = 8 };

		// Head: icon and title on a lighter band.
		var icon = new IconView { Size = 48, HorizontalOptions = LayoutOptions.Start };
		// Bindings use source: this, so they read the tile's properties whatever BindingContext
		// the page gives it.
		icon.SetBinding(IconView.IconProperty, new Binding(nameof(Icon), source: this));
		var title = new Label { FontFamily = "NunitoBold", TextColor = Colors.White };
		title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
		// The title size comes from a resource rather than a constant, so it can differ between
		// resource dictionaries.
		title.SetDynamicResource(Label.FontSizeProperty, "HomeTileTitleFontSize");
		var head = new VerticalStackLayout { Spacing = 12, Children = { icon, title } };
		head.SetDynamicResource(PaddingProperty, "HomeTileHeadPadding");
		head.SetDynamicResource(BackgroundColorProperty, "HomeTileHeadBackgroundColor");

		// Description: one bullet line per item.
		var description = new VerticalStackLayout { Spacing = 8 };
		description.SetDynamicResource(MarginProperty, "HomeTileDescriptionMargin");
		// The template creates a new label for each item, and BindableLayout sets that item as the
		// label's BindingContext, which the sourceless binding below reads.
		BindableLayout.SetItemTemplate(description, new DataTemplate(() =>
		{
			var item = new Label { FontFamily = "NunitoSemiBold", FontSize = 15, TextColor = Colors.White };
			// For an item "Fast" the label shows "•  Fast": a bullet, two spaces, then the item.
			item.SetBinding(Label.TextProperty, new Binding(".", stringFormat: "•  {0}"));
			return item;
		}));
		description.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(DescriptionItems), source: this));

		// Action strip at the bottom.
		var action = new Label
		{
			FontFamily = "NunitoExtraBold",
			FontSize = 15,
			TextColor = Colors.White,
			TextTransform = TextTransform.Uppercase,
			HorizontalTextAlignment = TextAlignment.Center
		};
		action.SetBinding(Label.TextProperty, new Binding(nameof(ActionText), source: this));
		var actionStrip = new ContentView { Padding = new Thickness(16), Content = action };
		actionStrip.SetDynamicResource(BackgroundColorProperty, "HomeTileActionBackgroundColor");

		// The Star middle row absorbs extra height, so when tiles are stretched to one height
		// their action strips stay at the bottom.
		var grid = new Grid
		{
			RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto) }
		};
		grid.Add(head, 0, 0);
		grid.Add(description, 0, 1);
		grid.Add(actionStrip, 0, 2);
		Content = grid;

		// The behavior is attached to the tile itself, so a click on the head, the list or the
		// strip runs the command.
		var click = new ClickAnimationBehavior();
		click.SetBinding(ClickAnimationBehavior.CommandProperty, new Binding(nameof(Command), source: this));
		click.SetBinding(ClickAnimationBehavior.CommandParameterProperty, new Binding(nameof(CommandParameter), source: this));
		Behaviors.Add(click);
	}
}
