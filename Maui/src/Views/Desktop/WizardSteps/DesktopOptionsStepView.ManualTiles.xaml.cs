/*
 * Builds, in code, the data template for the manual tiles on the desktop options step. Each item
 * becomes a padded grid holding a styled, tappable border with its title, an optional subtitle and
 * a chevron icon. Tapping runs the step view model's manual command with the item. Styles and
 * spacing come from ResolveResource, which checks the view's resources before the application's.
 */
using ApplicationLogic.Enums;
using Maui.Behaviors;
using Maui.Controls;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using Windows.ApplicationModel.DataTransfer;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopOptionsStepView : BaseWizardFlowView
{
	private DataTemplate CreateManualTileTemplate()
	{
		return new DataTemplate(() =>
		{
			var root = new Grid();
			// A relative basis of 0.25 gives each tile a quarter of the containing FlexLayout's
			// main-axis size.
			FlexLayout.SetBasis(root, new FlexBasis(0.25f, true));
			root.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, ResolveResource("OptionsManualTilePadding"));

			var tile = new Border();
			tile.SetValue(VisualElement.StyleProperty, ResolveResource("OptionsTileStyle"));

			var tapGesture = new TapGestureRecognizer();
			// The template's binding context is the item, so the command is taken from the nearest
			// ancestor binding context of type DesktopOptionsStepViewModel.
			tapGesture.SetBinding(
				TapGestureRecognizer.CommandProperty,
				new Binding(
					"OpenManualCommand",
					source: new RelativeBindingSource(
						RelativeBindingSourceMode.FindAncestorBindingContext,
						typeof(DesktopOptionsStepViewModel),
						1)));
			// "." passes the tapped item itself as the command parameter.
			tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
			tile.GestureRecognizers.Add(tapGesture);
			tile.Behaviors.Add(new PointerCursorBehavior());

			// The star column gives the text all leftover width, and the auto column keeps the
			// chevron at its own size.
			var tileGrid = new Grid
			{
				ColumnDefinitions =
				{
					new ColumnDefinition(GridLength.Star),
					new ColumnDefinition(GridLength.Auto)
				}
			};
			tileGrid.SetValue(Grid.ColumnSpacingProperty, ResolveResource("ExtraSmallSpacing"));

			var textStack = new VerticalStackLayout
			{
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetColumn(textStack, 0);
			textStack.SetValue(StackBase.SpacingProperty, ResolveResource("SmallSpacing"));

			var titleLabel = new Label();
			titleLabel.SetValue(VisualElement.StyleProperty, ResolveResource("OptionsTileTitleStyle"));
			titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
			textStack.Children.Add(titleLabel);

			var subtitleLabel = new Label();
			subtitleLabel.SetValue(VisualElement.StyleProperty, ResolveResource("OptionsTileSubtitleStyle"));
			subtitleLabel.SetBinding(Label.TextProperty, new Binding("SubTitle"));
			// The label's visibility follows SubTitle through the converter resource.
			subtitleLabel.SetBinding(
				VisualElement.IsVisibleProperty,
				new Binding("SubTitle", converter: ResolveResource("IsStringNotNullOrEmptyConverter") as IValueConverter));
			textStack.Children.Add(subtitleLabel);

			tileGrid.Children.Add(textStack);

			var tileIcon = new IconView
			{
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetColumn(tileIcon, 1);
			tileIcon.SetValue(IconView.IconProperty, IconType.ChevronRight);
			tileIcon.SetValue(IconView.SizeProperty, 16d);
			tileGrid.Children.Add(tileIcon);

			tile.Content = tileGrid;
			root.Children.Add(tile);
			return root;
		});
	}

	/// <summary>
	/// Returns null when neither dictionary has the key, and callers pass that to SetValue
	/// unchanged.
	/// </summary>
	private object? ResolveResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
		{
			return value;
		}

		// If Application.Current is null, the comparison with true fails and the key counts as not
		// found.
		if (Application.Current?.Resources.TryGetValue(key, out value) == true)
		{
			return value;
		}

		return null;
	}
}
