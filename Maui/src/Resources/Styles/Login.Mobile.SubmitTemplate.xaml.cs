/*
 * Builds, in code, the visual tree of a control template for a login submit button. The tree is a
 * Grid that stacks a styled Border, holding an uppercase caption and an arrow or spinner, under a
 * transparent Button that takes the taps. The caption and the command bind to the templated
 * parent. The spinner and the arrow switch on the command's IsRunning value. Sizes, colours and
 * shapes come from FindResource, which checks __root first and then the application resources.
 */
using ApplicationLogic.Enums;
using Maui.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;

namespace Maui.Resources.Styles
{
    public partial class LoginMobile
    {
        private sealed partial class TemplateBuilder
        {
            internal object CreateLoginSubmitTree()
            {
                var root = new Grid();
                var surface = new Border();
                var content = new Grid();
                var caption = new Label();
                var arrow = new IconView();
                var spinner = new ActivityIndicator();
                var tap = new Button();

                // Registering "Surface" and "Tap" in a name scope on the root lets them be found
                // by name inside the template instance; StyleId is set only when it is still null.
                INameScope nameScope = new NameScope();
                NameScope.SetNameScope(root, nameScope);
                nameScope.RegisterName("Surface", surface);
                surface.StyleId ??= "Surface";
                nameScope.RegisterName("Tap", tap);
                tap.StyleId ??= "Tap";

                root.SetValue(VisualElement.HeightRequestProperty, FindResource("LoginFieldHeight"));

                surface.SetValue(Border.PaddingProperty, FindResource("LoginSubmitPadding"));
                surface.StrokeThickness = 0d;
                surface.SetValue(Border.StrokeShapeProperty, FindResource("LoginInputRoundedShape"));
                surface.SetValue(VisualElement.BackgroundProperty, FindResource("ButtonBackgroundGradient"));
                // The Border ignores input so that touches reach the Button, which is added to the
                // same Grid cell after it and so sits on top.
                surface.InputTransparent = true;

                // The surface dims when the Button's IsEnabled matches "False". A Button with a
                // bound command also takes its enabled state from the command's CanExecute.
                var disabledTrigger = new DataTrigger(typeof(Border))
                {
                    Binding = new Binding("IsEnabled", source: tap),
                    Value = "False",
                };
                disabledTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.OpacityProperty,
                    Value = FindResource("LoginDisabledOpacity"),
                });
                surface.Triggers.Add(disabledTrigger);

                // The caption fills the Star column, and the Auto column sizes to whichever icon
                // is showing.
                content.ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Auto));

                Grid.SetColumn(caption, 0);
                caption.SetBinding(Label.TextProperty, new Binding("Text", source: RelativeBindingSource.TemplatedParent));
                caption.FontFamily = "NunitoExtraBold";
                caption.SetValue(Label.FontSizeProperty, FindResource("MediumFontSize"));
                caption.TextTransform = TextTransform.Uppercase;
                caption.SetValue(Label.TextColorProperty, FindResource("WhiteColor"));
                caption.VerticalOptions = LayoutOptions.Center;
                content.Children.Add(caption);

                Grid.SetColumn(arrow, 1);
                arrow.SetValue(IconView.IconProperty, IconType.ArrowRightWhite);
                arrow.SetValue(IconView.SizeProperty, FindResource("LoginSubmitArrowSize"));
                arrow.VerticalOptions = LayoutOptions.Center;
                // The arrow and the spinner share column 1. The arrow shows only while
                // Command.IsRunning is false and the spinner only while it is true, so exactly one
                // is visible.
                arrow.SetBinding(VisualElement.IsVisibleProperty, new Binding(
                    "Command.IsRunning",
                    converter: FindResource("InvertedBoolConverter") as IValueConverter,
                    source: RelativeBindingSource.TemplatedParent));
                content.Children.Add(arrow);

                Grid.SetColumn(spinner, 1);
                spinner.SetValue(ActivityIndicator.ColorProperty, FindResource("WhiteColor"));
                spinner.SetValue(VisualElement.WidthRequestProperty, FindResource("LoginSpinnerSize"));
                spinner.SetValue(VisualElement.HeightRequestProperty, FindResource("LoginSpinnerSize"));
                spinner.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("Command.IsRunning", source: RelativeBindingSource.TemplatedParent));
                spinner.SetBinding(VisualElement.IsVisibleProperty, new Binding("Command.IsRunning", source: RelativeBindingSource.TemplatedParent));
                content.Children.Add(spinner);

                surface.Content = content;
                root.Children.Add(surface);

                tap.BackgroundColor = Colors.Transparent;
                tap.BorderWidth = 0d;
                // The Button passes taps to the templated parent's Command, which keeps the logic
                // outside the template.
                tap.SetBinding(Button.CommandProperty, new Binding("Command", source: RelativeBindingSource.TemplatedParent));
                root.Children.Add(tap);

                return root;
            }

            /// <summary>
            /// Looks in __root only when it is a ResourceDictionary containing the key. Otherwise
            /// it falls back to the current application's resources, and returns null when there is
            /// no current application.
            /// </summary>
            private object FindResource(string key)
            {
                if (__root is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var value))
                    return value;
                return Application.Current?.Resources[key];
            }
        }
    }
}
