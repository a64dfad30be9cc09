/*
 * Builds the visual tree for a checkbox control template. The tree is a vertical stack holding a
 * bordered, shadowed card, with a checkbox, a thin divider and a text label in a three-column
 * grid, and an error label below the card. Each colour, spacing, padding and shape comes from a
 * static resource fetched by LookUpStaticResource. That method wraps each lookup in a fresh
 * service provider whose parent chain runs from the target element up through
 * checkboxControlTemplate and __root. Template bindings tie the parts to the templated parent's
 * IsChecked, ToggleCommand, SubType, Text, HasError and ErrorMessage. Data triggers restyle the
 * card on checked or error state and strip the card's chrome and padding when SubType is
 * "Secondary".
 */
using Maui.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;
using Microsoft.Maui.Graphics;

namespace Maui.Resources.Styles
{
    public partial class ControlsMobile : ResourceDictionary
    {
        private sealed partial class TemplateBuilder
        {
            internal object CreateCheckboxControlTree()
            {
                var stack = new VerticalStackLayout();
                // The name scope is attached to the returned stack, and the same scope is passed
                // to every resource lookup below.
                INameScope scope = new NameScope();
                NameScope.SetNameScope(stack, scope);

                var card = new Border();
                var shadow = new Shadow();
                var tap = new TapGestureRecognizer();
                var grid = new Grid();
                var checkbox = new CheckboxView();
                var divider = new BoxView();
                var textLabel = new Label();
                var errorLabel = new Label();
                // Resources that go into a Setter have no bindable property to target, so this
                // PropertyInfo for Setter.Value serves as their target property instead.
                var setterValue = typeof(Setter).GetProperty("Value");

                // The trailing params of each lookup list the target first and then its ancestors,
                // innermost to outermost. This mirrors where the element sits in the tree built
                // here.
                stack.SetValue(StackBase.SpacingProperty, LookUpStaticResource(scope, "ExtraSmallSpacing", StackBase.SpacingProperty, 61, 69, stack));

                card.SetValue(Border.StrokeProperty, LookUpStaticResource(scope, "BorderColor", Border.StrokeProperty, 62, 21, card, stack));
                card.StrokeThickness = 1d;
                card.SetValue(Border.StrokeShapeProperty, LookUpStaticResource(scope, "MediumRoundedShape", Border.StrokeShapeProperty, 64, 21, card, stack));
                card.SetValue(VisualElement.BackgroundColorProperty, LookUpStaticResource(scope, "WhiteColor", VisualElement.BackgroundColorProperty, 65, 21, card, stack));
                card.Margin = new Thickness(2d, 0d, 2d, 5d);

                // A soft drop shadow: a black brush offset 2 units downward with radius 2 at 5%
                // opacity.
                shadow.Brush = new BrushTypeConverter().ConvertFromInvariantString("Black") as Brush;
                shadow.Offset = new Point(0d, 2d);
                shadow.Radius = 2f;
                shadow.Opacity = 0.05f;
                card.Shadow = shadow;

                // The gesture sits on the card rather than the checkbox, so a tap anywhere on the
                // card runs the templated parent's ToggleCommand.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, ControlsMobile.CreateToggleCommandBinding(new TemplateBindingExtension { Path = "ToggleCommand" }));
                card.GestureRecognizers.Add(tap);

                // When the templated parent's IsChecked matches "True", the card background
                // switches to the LightGreen resource.
                var checkedTrigger = new DataTrigger(typeof(Border))
                {
                    Binding = ControlsMobile.CreateIsCheckedTriggerBinding(new TemplateBindingExtension { Path = "IsChecked" }),
                    Value = "True"
                };
                var checkedSetter = new Setter { Property = VisualElement.BackgroundColorProperty };
                // The parent chain for a setter resource includes the setter and its trigger ahead
                // of the card and stack.
                checkedSetter.Value = LookUpStaticResource(scope, "LightGreen", setterValue, 132, 60, checkedSetter, checkedTrigger, card, stack);
                checkedTrigger.Setters.Add(checkedSetter);
                card.Triggers.Add(checkedTrigger);

                // A "Secondary" SubType turns the card into a plain, borderless area with a
                // transparent stroke, zero thickness and a transparent background. It also gets a
                // shape parsed from "0" and a SmallLeftPadding margin.
                var secondaryTrigger = new DataTrigger(typeof(Border))
                {
                    Binding = ControlsMobile.__TypedBinding_2(new TemplateBindingExtension { Path = "SubType" }),
                    Value = "Secondary"
                };
                secondaryTrigger.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = new BrushTypeConverter().ConvertFromInvariantString("Transparent") as Brush });
                secondaryTrigger.Setters.Add(new Setter { Property = Border.StrokeThicknessProperty, Value = 0d });
                secondaryTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
                secondaryTrigger.Setters.Add(new Setter { Property = Border.StrokeShapeProperty, Value = new Microsoft.Maui.Controls.Shapes.StrokeShapeTypeConverter().ConvertFromInvariantString("0") as Microsoft.Maui.Graphics.IShape });
                var secondaryMarginSetter = new Setter { Property = View.MarginProperty };
                secondaryMarginSetter.Value = LookUpStaticResource(scope, "SmallLeftPadding", setterValue, 141, 51, secondaryMarginSetter, secondaryTrigger, card, stack);
                secondaryTrigger.Setters.Add(secondaryMarginSetter);
                card.Triggers.Add(secondaryTrigger);

                // When the templated parent's HasError matches "True", the card background changes
                // to the ValidationErrorColor resource.
                var errorTrigger = new DataTrigger(typeof(Border))
                {
                    Binding = ControlsMobile.CreateHasErrorTriggerBinding(new TemplateBindingExtension { Path = "HasError" }),
                    Value = "True"
                };
                var errorSetter = new Setter { Property = VisualElement.BackgroundColorProperty };
                errorSetter.Value = LookUpStaticResource(scope, "ValidationErrorColor", setterValue, 146, 60, errorSetter, errorTrigger, card, stack);
                errorTrigger.Setters.Add(errorSetter);
                card.Triggers.Add(errorTrigger);

                // The columns are Auto for the checkbox, a fixed 1-unit column for the divider,
                // and Star so the text label takes the remaining width.
                grid.ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(GridLength.Auto),
                    new ColumnDefinition(new GridLength(1d, GridUnitType.Absolute)),
                    new ColumnDefinition(GridLength.Star));
                grid.VerticalOptions = LayoutOptions.Center;

                // In the Secondary layout the grid aligns to the top instead of centring. Only
                // then does it get ExtraSmallSpacing between columns, since no column spacing is
                // set outside this trigger.
                var gridSecondaryTrigger = new DataTrigger(typeof(Grid))
                {
                    Binding = ControlsMobile.__TypedBinding_2(new TemplateBindingExtension { Path = "SubType" }),
                    Value = "Secondary"
                };
                gridSecondaryTrigger.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
                var gridSpacingSetter = new Setter { Property = Grid.ColumnSpacingProperty };
                gridSpacingSetter.Value = LookUpStaticResource(scope, "ExtraSmallSpacing", setterValue, 119, 62, gridSpacingSetter, gridSecondaryTrigger, grid, card, stack);
                gridSecondaryTrigger.Setters.Add(gridSpacingSetter);
                grid.Triggers.Add(gridSecondaryTrigger);

                Grid.SetColumn(checkbox, 0);
                // MediumPadding is the checkbox's default padding. The Secondary trigger below
                // replaces it with zero and top-aligns the checkbox so it lines up with multi-line
                // text.
                checkbox.SetValue(TemplatedView.PaddingProperty, LookUpStaticResource(scope, "MediumPadding", TemplatedView.PaddingProperty, 77, 41, checkbox, grid, card, stack));
                checkbox.VerticalOptions = LayoutOptions.Center;
                // The checkbox's IsChecked is template-bound to the parent, so the card trigger
                // and the checkbox read the same state.
                checkbox.SetBinding(CheckboxView.IsCheckedProperty, ControlsMobile.CreateIsCheckedBinding(new TemplateBindingExtension { Path = "IsChecked" }));
                var checkboxSecondaryTrigger = new DataTrigger(typeof(CheckboxView))
                {
                    Binding = ControlsMobile.__TypedBinding_2(new TemplateBindingExtension { Path = "SubType" }),
                    Value = "Secondary"
                };
                checkboxSecondaryTrigger.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
                checkboxSecondaryTrigger.Setters.Add(new Setter { Property = TemplatedView.PaddingProperty, Value = new Thickness(0d) });
                checkbox.Triggers.Add(checkboxSecondaryTrigger);
                grid.Children.Add(checkbox);

                Grid.SetColumn(divider, 1);
                // The divider uses the same BorderColor resource as the card stroke and fills the
                // row height of its 1-unit column.
                divider.SetValue(BoxView.ColorProperty, LookUpStaticResource(scope, "BorderColor", BoxView.ColorProperty, 90, 30, divider, grid, card, stack));
                divider.VerticalOptions = LayoutOptions.Fill;
                var dividerSecondaryTrigger = new DataTrigger(typeof(BoxView))
                {
                    Binding = ControlsMobile.__TypedBinding_2(new TemplateBindingExtension { Path = "SubType" }),
                    Value = "Secondary"
                };
                // The divider is hidden in the Secondary layout, which also has no card border
                // around it.
                dividerSecondaryTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                divider.Triggers.Add(dividerSecondaryTrigger);
                grid.Children.Add(divider);

                Grid.SetColumn(textLabel, 2);
                // The label text comes from the templated parent's Text. Its padding is
                // MediumPadding, or zero in the Secondary layout.
                textLabel.SetBinding(Label.TextProperty, ControlsMobile.__TypedBinding_1(new TemplateBindingExtension { Path = "Text" }));
                textLabel.SetValue(Label.TextColorProperty, LookUpStaticResource(scope, "PrimaryTextColor", Label.TextColorProperty, 102, 28, textLabel, grid, card, stack));
                textLabel.FontFamily = "NunitoSemiBold";
                textLabel.SetValue(Label.FontSizeProperty, LookUpStaticResource(scope, "MediumFontSize", Label.FontSizeProperty, 104, 28, textLabel, grid, card, stack));
                textLabel.SetValue(Label.PaddingProperty, LookUpStaticResource(scope, "MediumPadding", Label.PaddingProperty, 105, 28, textLabel, grid, card, stack));
                var textSecondaryTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = ControlsMobile.__TypedBinding_2(new TemplateBindingExtension { Path = "SubType" }),
                    Value = "Secondary"
                };
                textSecondaryTrigger.Setters.Add(new Setter { Property = Label.PaddingProperty, Value = new Thickness(0d) });
                textLabel.Triggers.Add(textSecondaryTrigger);
                grid.Children.Add(textLabel);

                card.Content = grid;
                stack.Children.Add(card);

                // The error label is added to the stack after the card, not inside it, so it
                // appears beneath the card and outside its background triggers.
                errorLabel.SetBinding(Label.TextProperty, ControlsMobile.__TypedBinding_3(new TemplateBindingExtension { Path = "ErrorMessage" }));
                errorLabel.SetValue(Label.TextColorProperty, LookUpStaticResource(scope, "RedColor", Label.TextColorProperty, 152, 20, errorLabel, stack));
                errorLabel.FontFamily = "NunitoSemiBold";
                errorLabel.SetValue(View.MarginProperty, LookUpStaticResource(scope, "SmallLeftPadding", View.MarginProperty, 154, 20, errorLabel, stack));
                // The converter is resolved and the path is set before __TypedBinding_4 receives
                // this extension, so the visibility binding is created with both in place. The
                // label shows only when ErrorMessage passes IsStringNotNullOrEmptyConverter.
                var visibilityBinding = new TemplateBindingExtension();
                visibilityBinding.Converter = (IValueConverter)LookUpStaticResource(scope, "IsStringNotNullOrEmptyConverter", typeof(TemplateBindingExtension).GetProperty("Converter"), 155, 20, visibilityBinding, errorLabel, stack);
                visibilityBinding.Path = "ErrorMessage";
                errorLabel.SetBinding(VisualElement.IsVisibleProperty, ControlsMobile.__TypedBinding_4(visibilityBinding));
                stack.Children.Add(errorLabel);

                // The stack is the template root and carries the name scope set above.
                return stack;
            }

            /// <summary>
            /// Resolves a static resource by key the way a StaticResource markup extension would.
            /// It assembles the services that extension reads: the parent chain, the target
            /// property, the name scopes and a line/position record.
            /// </summary>
            private object LookUpStaticResource(INameScope scope, string key, object targetProperty, int line, int position, params object[] parents)
            {
                // The chain is the caller's parents followed by checkboxControlTemplate and then
                // __root. For example, three parents (checkbox, grid, card) produce a five-entry
                // chain ending in those two objects.
                var chain = new object[parents.Length + 2];
                parents.CopyTo(chain, 0);
                chain[parents.Length] = checkboxControlTemplate;
                chain[parents.Length + 1] = __root;

                // The local scope is listed ahead of iNameScope, so the template's own scope is
                // searched first.
                var target = new SimpleValueTargetProvider(chain, targetProperty, new INameScope[] { scope, iNameScope }, rootObject);
                var serviceProvider = new XamlServiceProvider(rootObject);
                // One target object serves as both IReferenceProvider and IProvideValueTarget, so
                // both services see the same parent chain and target property.
                serviceProvider.Add(typeof(IReferenceProvider), target);
                serviceProvider.Add(typeof(IProvideValueTarget), target);
                // The line and position arguments are recorded only here, through an XmlLineInfo
                // exposed as IXmlLineInfoProvider.
                serviceProvider.Add(typeof(IXmlLineInfoProvider), new XmlLineInfoProvider(new XmlLineInfo(line, position)));
                // A new StaticResourceExtension is created for each call with only Key set. The
                // value it returns is the result; callers cast it only when they need a specific
                // type, as with the converter above.
                return ((IMarkupExtension)new StaticResourceExtension { Key = key }).ProvideValue(serviceProvider);
            }
        }
    }
}
