/*
 * Builds, in code, the visual tree for one progress tile of the view: a header with the group and
 * person names above a bordered card that holds a step icon, a label with a status badge, a title,
 * a description and an optional note. Every spacing, colour, style and converter is fetched by key
 * through FindResource, which searches the tiles' layout, the page layout, the view and then the
 * application. The elements bind to properties of the tile's binding context (Group, Person,
 * State, Number, Label, Badge, Title, IsPayment, Text, Note). DataTriggers keyed on State and
 * IsPayment swap colours, shadow and opacity as those values change. CreateTile returns a fresh
 * tree on each call, and the tiles share nothing but the three elements resources are read from.
 */
using System;
using System.Collections.Generic;
using ApplicationLogic.Enums;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using SharedInterface.Enums;

namespace Maui.Views.Desktop.WizardSteps
{
	public partial class DesktopUltimateEndProgressView : ContentView
	{
		private sealed partial class TileTemplate
		{
			// The tiles' layout, the layout that holds it and the view, whose resources the tiles look up first.
			private readonly VerticalStackLayout tilesLayout;
			private readonly VerticalStackLayout pageLayout;
			private readonly DesktopUltimateEndProgressView __root;

			/// <summary>
			/// Only stores the references; no resource is looked up until CreateTile runs, so
			/// resources added to these elements before a tile is built are still found.
			/// </summary>
			internal TileTemplate(VerticalStackLayout tilesLayout, VerticalStackLayout pageLayout, DesktopUltimateEndProgressView root)
			{
				this.tilesLayout = tilesLayout;
				this.pageLayout = pageLayout;
				__root = root;
			}

			/// <summary>
			/// Resolves every key again on each call, so a missing key throws on the first tile
			/// built. No binding context is set here, so every binding resolves against whatever
			/// context the returned layout receives from its parent or caller.
			/// </summary>
			internal object CreateTile()
			{
				var root = new VerticalStackLayout();
				root.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));

				// Group and person header
				var header = new HorizontalStackLayout();
				header.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));
				header.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, FindResource("SmallTopPadding"));
				// Visibility of the whole header follows Group through the converter, so
				// personLabel's own visibility binding only matters while the header is shown.
				header.SetBinding(VisualElement.IsVisibleProperty, new Binding("Group", converter: Converter("IsStringNotNullOrEmptyConverter")));

				var groupLabel = new Label
				{
					FontFamily = "NunitoExtraBold",
					CharacterSpacing = 0.8,
					TextTransform = TextTransform.Uppercase,
					VerticalOptions = LayoutOptions.End,
				};
				groupLabel.SetBinding(Label.TextProperty, new Binding("Group"));
				groupLabel.SetValue(Label.FontSizeProperty, FindResource("DesktopSmallFontSize"));
				groupLabel.SetValue(Label.TextColorProperty, FindResource("SecondaryTextColor"));
				header.Children.Add(groupLabel);

				var personLabel = new Label
				{
					FontFamily = "NunitoBold",
					VerticalOptions = LayoutOptions.End,
				};
				personLabel.SetBinding(Label.TextProperty, new Binding("Person"));
				personLabel.SetValue(Label.FontSizeProperty, FindResource("BaseFontSize"));
				personLabel.SetValue(Label.TextColorProperty, FindResource("PrimaryActiveColor"));
				// Lets the header show the group alone when the converter hides the person label
				// for an empty Person.
				personLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Person", converter: Converter("IsStringNotNullOrEmptyConverter")));
				header.Children.Add(personLabel);
				root.Children.Add(header);

				// Step card
				var card = new Border
				{
					StrokeThickness = 1.0,
					StrokeShape = new RoundRectangle { CornerRadius = 14 },
				};
				// These base values hold while no trigger matches; when State leaves a trigger's
				// value, the DataTrigger restores the values it replaced.
				card.SetValue(Border.PaddingProperty, FindResource("CardPadding"));
				card.SetValue(Border.StrokeProperty, FindResource("BorderStrongColor"));
				card.SetValue(VisualElement.BackgroundColorProperty, FindResource("WhiteColor"));

				var activeRingBrush = new SolidColorBrush();
				activeRingBrush.SetValue(SolidColorBrush.ColorProperty, FindResource("UltimateEndActiveRingColor"));
				// A zero offset with full opacity draws the shadow evenly around the border, so it
				// reads as a glow ring rather than a drop shadow. One instance is shared only by
				// this card's Active trigger.
				var activeRingShadow = new Shadow
				{
					Offset = new Point(0.0, 0.0),
					Radius = 6f,
					Opacity = 1f,
					Brush = activeRingBrush,
				};

				// The values set directly above are what the card shows for any state that no
				// trigger lists here. Each trigger overrides only the properties it names, so a
				// Active card keeps the base padding.
				card.Triggers.Add(BuildTrigger(typeof(Border), "State", UltimateEndTileState.Active,
					SetterFor(VisualElement.BackgroundColorProperty, FindResource("PrimarySubtleBackgroundColor")),
					SetterFor(Border.StrokeProperty, FindResource("PrimaryActiveColor")),
					SetterFor(VisualElement.ShadowProperty, activeRingShadow)));
				// Waiting, Locked and Skipped use the same dimmed styling. Opacity applies to the
				// whole card, so the icon, texts and note are dimmed as well.
				card.Triggers.Add(BuildTrigger(typeof(Border), "State", UltimateEndTileState.Waiting,
					SetterFor(VisualElement.BackgroundColorProperty, FindResource("PanelBackgroundColor")),
					SetterFor(VisualElement.OpacityProperty, 0.6)));
				// The Waiting, Locked and Skipped triggers repeat the same setters, so a change to
				// the dimmed look must be made in all three.
				card.Triggers.Add(BuildTrigger(typeof(Border), "State", UltimateEndTileState.Locked,
					SetterFor(VisualElement.BackgroundColorProperty, FindResource("PanelBackgroundColor")),
					SetterFor(VisualElement.OpacityProperty, 0.6)));
				card.Triggers.Add(BuildTrigger(typeof(Border), "State", UltimateEndTileState.Skipped,
					SetterFor(VisualElement.BackgroundColorProperty, FindResource("PanelBackgroundColor")),
					SetterFor(VisualElement.OpacityProperty, 0.6)));
				// Error sets no Opacity or Shadow, so an Error card shows the base full opacity
				// and no ring.
				card.Triggers.Add(BuildTrigger(typeof(Border), "State", UltimateEndTileState.Error,
					SetterFor(VisualElement.BackgroundColorProperty, FindResource("ErrorBackgroundColor")),
					SetterFor(Border.StrokeProperty, FindResource("StatusErrorBorderColor"))));

				// The Auto column is sized to the icon and the Star column gives the body all the
				// remaining width.
				var cardGrid = new Grid
				{
					ColumnDefinitions = new ColumnDefinitionCollection(
						new ColumnDefinition(GridLength.Auto),
						new ColumnDefinition(GridLength.Star)),
				};
				cardGrid.SetValue(Grid.ColumnSpacingProperty, FindResource("MediumSpacing"));

				var stepIcon = new DesktopUltimateEndStepIconView();
				Grid.SetColumn(stepIcon, 0);
				// The icon reads State and Number from the same context as the card, so it changes
				// together with the card's triggers.
				stepIcon.SetBinding(DesktopUltimateEndStepIconView.StateProperty, new Binding("State"));
				stepIcon.SetBinding(DesktopUltimateEndStepIconView.NumberProperty, new Binding("Number"));
				// Start keeps the icon at the top of the row when the body wraps to several lines.
				stepIcon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Start);
				cardGrid.Children.Add(stepIcon);

				var body = new VerticalStackLayout();
				Grid.SetColumn(body, 1);
				body.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));

				// Step label and status badge
				var labelRow = new HorizontalStackLayout();
				labelRow.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));

				var stepLabel = new Label
				{
					FontFamily = "NunitoBold",
					CharacterSpacing = 0.6,
					TextTransform = TextTransform.Uppercase,
					VerticalOptions = LayoutOptions.Center,
				};
				stepLabel.SetBinding(Label.TextProperty, new Binding("Label"));
				stepLabel.SetValue(Label.FontSizeProperty, FindResource("SmallFontSize"));
				stepLabel.SetValue(Label.TextColorProperty, FindResource("SecondaryTextColor"));
				labelRow.Children.Add(stepLabel);

				// A corner radius of 999 exceeds half the badge's height, so both ends are fully
				// rounded into a pill.
				var badge = new Border
				{
					StrokeThickness = 0.0,
					StrokeShape = new RoundRectangle { CornerRadius = 999 },
					VerticalOptions = LayoutOptions.Center,
				};
				badge.SetValue(Border.PaddingProperty, FindResource("MethodBadgePadding"));
				// This colour applies to every State with no trigger below.
				badge.SetValue(VisualElement.BackgroundColorProperty, FindResource("StatusDoneBadgeColor"));
				// These five states match the card's triggers and the badgeLabel triggers below;
				// badge background and label colour should be changed as a pair for each state.
				badge.Triggers.Add(BuildTrigger(typeof(Border), "State", UltimateEndTileState.Active,
					SetterFor(VisualElement.BackgroundColorProperty, FindResource("BorderColor"))));
				badge.Triggers.Add(BuildTrigger(typeof(Border), "State", UltimateEndTileState.Waiting,
					SetterFor(VisualElement.BackgroundColorProperty, FindResource("LightGray"))));
				badge.Triggers.Add(BuildTrigger(typeof(Border), "State", UltimateEndTileState.Locked,
					SetterFor(VisualElement.BackgroundColorProperty, FindResource("LightGray"))));
				badge.Triggers.Add(BuildTrigger(typeof(Border), "State", UltimateEndTileState.Skipped,
					SetterFor(VisualElement.BackgroundColorProperty, FindResource("LightGray"))));
				badge.Triggers.Add(BuildTrigger(typeof(Border), "State", UltimateEndTileState.Error,
					SetterFor(VisualElement.BackgroundColorProperty, FindResource("StatusErrorBadgeColor"))));

				// The triggers on this label bind State through the binding context it inherits
				// from the badge, the same context the card uses.
				var badgeLabel = new Label { FontFamily = "NunitoBold" };
				badgeLabel.SetBinding(Label.TextProperty, new Binding("Badge"));
				badgeLabel.SetValue(Label.FontSizeProperty, FindResource("SmallFontSize"));
				badgeLabel.SetValue(Label.TextColorProperty, FindResource("UltimateEndSuccessTitleColor"));
				badgeLabel.Triggers.Add(BuildTrigger(typeof(Label), "State", UltimateEndTileState.Active,
					SetterFor(Label.TextColorProperty, FindResource("PrimaryActiveColor"))));
				badgeLabel.Triggers.Add(BuildTrigger(typeof(Label), "State", UltimateEndTileState.Waiting,
					SetterFor(Label.TextColorProperty, FindResource("SecondaryTextColor"))));
				badgeLabel.Triggers.Add(BuildTrigger(typeof(Label), "State", UltimateEndTileState.Locked,
					SetterFor(Label.TextColorProperty, FindResource("SecondaryTextColor"))));
				badgeLabel.Triggers.Add(BuildTrigger(typeof(Label), "State", UltimateEndTileState.Skipped,
					SetterFor(Label.TextColorProperty, FindResource("SecondaryTextColor"))));
				badgeLabel.Triggers.Add(BuildTrigger(typeof(Label), "State", UltimateEndTileState.Error,
					SetterFor(Label.TextColorProperty, FindResource("UltimateEndErrorTitleColor"))));
				badge.Content = badgeLabel;
				labelRow.Children.Add(badge);
				body.Children.Add(labelRow);

				// Title
				var title = new Label
				{
					FontFamily = "NunitoExtraBold",
					LineBreakMode = LineBreakMode.WordWrap,
				};
				title.SetBinding(Label.TextProperty, new Binding("Title"));
				title.SetValue(Label.FontSizeProperty, FindResource("DesktopMediumFontSize"));
				title.SetValue(Label.TextColorProperty, FindResource("BlackColor"));
				// The payment colour is declared before the state triggers, so a Active or
				// Error tile can show their title colours instead.
				title.Triggers.Add(BuildTrigger(typeof(Label), "IsPayment", "True",
					SetterFor(Label.TextColorProperty, FindResource("ErrorStrongColor"))));
				title.Triggers.Add(BuildTrigger(typeof(Label), "State", UltimateEndTileState.Active,
					SetterFor(Label.TextColorProperty, FindResource("PrimaryActiveColor"))));
				title.Triggers.Add(BuildTrigger(typeof(Label), "State", UltimateEndTileState.Error,
					SetterFor(Label.TextColorProperty, FindResource("UltimateEndErrorTitleColor"))));
				body.Children.Add(title);

				// Description
				var description = new Label
				{
					MaximumWidthRequest = 680.0,
					HorizontalOptions = LayoutOptions.Start,
					LineBreakMode = LineBreakMode.WordWrap,
				};
				description.SetBinding(Label.TextProperty, new Binding("Text"));
				description.SetValue(Label.FontSizeProperty, FindResource("BaseFontSize"));
				description.SetValue(Label.TextColorProperty, FindResource("SecondaryTextColor"));
				body.Children.Add(description);

				// Optional note
				var note = new Border();
				// The style is applied first; the BackgroundColor set directly next takes
				// precedence over any background the style sets.
				note.SetValue(VisualElement.StyleProperty, FindResource("UltimateEndNoteStyle"));
				note.SetValue(VisualElement.BackgroundColorProperty, FindResource("WhiteColor"));
				// Visibility follows Note, the same value noteText shows, so an empty note leaves
				// no blank box.
				note.SetBinding(VisualElement.IsVisibleProperty, new Binding("Note", converter: Converter("IsStringNotNullOrEmptyConverter")));

				var noteGrid = new Grid
				{
					ColumnDefinitions = new ColumnDefinitionCollection(
						new ColumnDefinition(GridLength.Auto),
						new ColumnDefinition(GridLength.Star)),
				};
				noteGrid.SetValue(Grid.ColumnSpacingProperty, FindResource("SmallSpacing"));

				var noteIcon = new IconView();
				Grid.SetColumn(noteIcon, 0);
				// The note icon and its 18 size are fixed and do not depend on the bound data.
				noteIcon.SetValue(IconView.IconProperty, IconType.Note);
				noteIcon.SetValue(IconView.SizeProperty, 18.0);
				noteIcon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Start);
				noteGrid.Children.Add(noteIcon);

				var noteText = new Label();
				Grid.SetColumn(noteText, 1);
				noteText.SetValue(VisualElement.StyleProperty, FindResource("UltimateEndNoteTextStyle"));
				noteText.SetBinding(Label.TextProperty, new Binding("Note"));
				noteGrid.Children.Add(noteText);

				note.Content = noteGrid;
				body.Children.Add(note);
				cardGrid.Children.Add(body);
				card.Content = cardGrid;
				root.Children.Add(card);
				return root;
			}

			/// <summary>
			/// Looks a key up first in the resources of tilesLayout, pageLayout
			/// and __root, in that order, then in the application resources, and returns the first
			/// match. A missing key throws KeyNotFoundException while the tile is being built, so a
			/// misspelt key fails every tile rather than falling back to a default.
			/// </summary>
			private object FindResource(string key)
			{
				// The nearest element is checked first, so a key defined on tilesLayout shadows
				// the same key on pageLayout or the view. The is VisualElement test also skips any
				// reference that is null.
				foreach (var owner in new object[] { tilesLayout, pageLayout, __root })
				{
					if (owner is VisualElement element && element.Resources.TryGetValue(key, out var local))
						return local;
				}

				// Application.Current can be null when no application is running; the lookup then
				// falls through to the exception.
				var application = Application.Current;
				if (application != null && application.Resources.TryGetValue(key, out var value))
					return value;

				throw new KeyNotFoundException($"StaticResource not found for key {key}");
			}

			/// <summary>
			/// The cast throws InvalidCastException if the key holds anything that is not an
			/// IValueConverter, for example a colour stored under a converter's name.
			/// </summary>
			private IValueConverter Converter(string key) => (IValueConverter)FindResource(key);

			/// <summary>
			/// The value is used as given, so a resource object returned by FindResource is the
			/// instance stored in the dictionary.
			/// </summary>
			private static Setter SetterFor(BindableProperty property, object value) =>
				new Setter { Property = property, Value = value };

			/// <summary>
			/// The Binding has only a path and no source, so each trigger compares the value
			/// against the target element's binding context. The setters are added in the order
			/// they are passed.
			/// </summary>
			private static DataTrigger BuildTrigger(Type targetType, string path, object value, params Setter[] setters)
			{
				var trigger = new DataTrigger(targetType)
				{
					Binding = new Binding(path),
					Value = value,
				};
				foreach (var setter in setters)
					trigger.Setters.Add(setter);
				return trigger;
			}
		}
	}
}
