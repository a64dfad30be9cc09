/*
 * Builds, in code, the visual tree for a radio-style choice control: a vertical stack holding a
 * bordered row with an error label beneath it. The row's grid places a RadioView, a thin divider
 * and a caption. These parts take IsChecked, Text, HasError and ErrorMessage from the templated
 * parent through TemplateBinding. Style values come from Resource, which searches __root first,
 * then the application's resources.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Maui.Resources.Styles;

public partial class ControlsMobile : ResourceDictionary
{
	private sealed partial class TemplateBuilder
	{
		internal object CreateTree()
		{
			var layout = new VerticalStackLayout();
			layout.SetValue(StackBase.SpacingProperty, Resource("ExtraSmallSpacing"));

			var border = new Border();
			border.SetValue(Border.StrokeProperty, Resource("BorderColor"));
			border.SetValue(Border.StrokeThicknessProperty, 1d);
			border.SetValue(Border.StrokeShapeProperty, Resource("MediumRoundedShape"));
			border.SetValue(VisualElement.BackgroundColorProperty, Resource("WhiteColor"));
			border.SetValue(VisualElement.ShadowProperty, new Shadow
			{
				Brush = new SolidColorBrush(Colors.Black),
				Offset = new Point(0d, 2d),
				Radius = 2f,
				Opacity = 0.05f
			});

			// While the templated parent's IsChecked matches "True", the border background
			// switches from WhiteColor to LightGreen.
			var checkedTrigger = new DataTrigger(typeof(Border))
			{
				Binding = TemplateBinding("IsChecked"),
				Value = "True"
			};
			checkedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Resource("LightGreen") });
			border.Triggers.Add(checkedTrigger);

			// While HasError matches "True", the background switches to ValidationErrorColor.
			var errorTrigger = new DataTrigger(typeof(Border))
			{
				Binding = TemplateBinding("HasError"),
				Value = "True"
			};
			errorTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Resource("ValidationErrorColor") });
			border.Triggers.Add(errorTrigger);

			var grid = new Grid();
			// Column 0 sizes to the radio, column 1 is one unit wide for the divider, and the Star
			// column gives the caption all remaining width.
			grid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(new GridLength(1d, GridUnitType.Absolute)),
				new ColumnDefinition(GridLength.Star)));
			grid.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);

			var radio = new global::Maui.Views.RadioView();
			radio.SetValue(Grid.ColumnProperty, 0);
			radio.SetValue(TemplatedView.PaddingProperty, Resource("MediumPadding"));
			// The radio's checked state follows the parent's IsChecked, which is the same value
			// the checked trigger watches.
			radio.SetBinding(global::Maui.Views.RadioView.IsCheckedProperty, TemplateBinding("IsChecked"));
			grid.Children.Add(radio);

			var divider = new BoxView();
			divider.SetValue(Grid.ColumnProperty, 1);
			divider.SetValue(BoxView.ColorProperty, Resource("BorderColor"));
			// Fill stretches the one-unit divider over the full row height, so it draws as a
			// vertical line.
			divider.SetValue(View.VerticalOptionsProperty, LayoutOptions.Fill);
			grid.Children.Add(divider);

			var caption = new Label();
			caption.SetValue(Grid.ColumnProperty, 2);
			caption.SetBinding(Label.TextProperty, TemplateBinding("Text"));
			caption.SetValue(Label.TextColorProperty, Resource("PrimaryTextColor"));
			caption.SetValue(Label.FontFamilyProperty, "NunitoSemiBold");
			caption.SetValue(Label.FontSizeProperty, Resource("MediumFontSize"));
			caption.SetValue(Label.PaddingProperty, Resource("MediumPadding"));
			grid.Children.Add(caption);

			border.SetValue(Border.ContentProperty, grid);
			layout.Children.Add(border);

			var errorLabel = new Label();
			errorLabel.SetBinding(Label.TextProperty, TemplateBinding("ErrorMessage"));
			errorLabel.SetValue(Label.TextColorProperty, Resource("RedColor"));
			errorLabel.SetValue(Label.FontFamilyProperty, "NunitoSemiBold");
			errorLabel.SetValue(View.MarginProperty, Resource("SmallLeftPadding"));
			// The converter turns ErrorMessage into visibility, so the error line shows only when
			// there is a message.
			errorLabel.SetBinding(VisualElement.IsVisibleProperty, TemplateBinding("ErrorMessage", (IValueConverter)Resource("IsStringNotNullOrEmptyConverter")));
			layout.Children.Add(errorLabel);

			return layout;
		}

		/// <summary>
		/// TemplatedParent makes the path resolve against the control the template is applied to,
		/// not against its BindingContext.
		/// </summary>
		private static Binding TemplateBinding(string path, IValueConverter? converter = null)
		{
			return new Binding(path, converter: converter, source: RelativeBindingSource.TemplatedParent);
		}

		/// <summary>
		/// Keys found in __root win over application-level resources with the same key.
		/// </summary>
		private object Resource(string key)
		{
			if (__root != null && __root.TryGetValue(key, out var value))
			{
				return value;
			}

			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			{
				return value;
			}

			// A missing key throws here instead of returning null, so a misspelt resource name
			// surfaces while the tree is built.
			throw new KeyNotFoundException($"StaticResource not found for key {key}");
		}
	}
}
