/*
 * Builds one attachment row of the desktop validation table in code: a top divider, a four-column
 * grid with the bound label and a status icon, a bottom divider, and a list of errors. All
 * bindings use relative paths, so the row reads Label, HasErrors and Errors from whatever binding
 * context it inherits. Styles, colors, the converter and the error template come from
 * FindResource.
 */
using System.Collections.Generic;
using ApplicationLogic.Enums;
using Maui.ViewModels;
using Maui.Views.WizardSteps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopValidationStepView
{
    private sealed partial class AttachmentRowBuilder
    {
        /// <summary>
        /// Declared as object, but the value returned is always the outer VerticalStackLayout.
        /// </summary>
        internal object CreateAttachmentRow()
        {
            var verticalStackLayout = new VerticalStackLayout();

            var boxView = new BoxView();
            boxView.SetValue(VisualElement.HeightRequestProperty, 1.0);
            boxView.SetValue(BoxView.ColorProperty, FindResource("BorderStrongColor"));
            verticalStackLayout.Children.Add(boxView);

            var grid = new Grid();
            // The first column is star-sized and gets the width left after the fixed columns (160,
            // 160 and 32). For example, a 600-wide row gives it 248. Columns 1 and 2 get no
            // children here.
            grid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollection(new ColumnDefinition(),
                new ColumnDefinition(new GridLength(160.0)), new ColumnDefinition(new GridLength(160.0)),
                new ColumnDefinition(new GridLength(32.0))));
            grid.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, FindResource("SmallVerticalPadding"));

            var label = new Label();
            label.SetValue(Grid.ColumnProperty, 0);
            label.SetBinding(Label.TextProperty, new Binding("Label"));
            label.SetValue(Label.FontFamilyProperty, "NunitoSemiBold");
            label.SetValue(VisualElement.StyleProperty, FindResource("TableCellLabelStyle"));
            grid.Children.Add(label);

            // The close and check icons both sit in column 3. HasErrors true shows the close icon;
            // the check icon uses the same path through InvertedBoolConverter, so the check icon
            // shows when there are no errors.
            var iconView = new IconView();
            iconView.SetValue(Grid.ColumnProperty, 3);
            iconView.SetValue(IconView.IconProperty, IconType.Close);
            iconView.SetValue(IconView.SizeProperty, 20.0);
            iconView.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasErrors"));
            iconView.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
            iconView.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
            grid.Children.Add(iconView);

            var iconView2 = new IconView();
            iconView2.SetValue(Grid.ColumnProperty, 3);
            iconView2.SetValue(IconView.IconProperty, IconType.CheckCircleGreen);
            iconView2.SetValue(IconView.SizeProperty, 20.0);
            // The resource is cast directly, so a resource of another type under this key throws
            // InvalidCastException.
            iconView2.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("HasErrors", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
            iconView2.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Center);
            iconView2.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
            grid.Children.Add(iconView2);

            verticalStackLayout.Children.Add(grid);

            var boxView2 = new BoxView();
            boxView2.SetValue(VisualElement.HeightRequestProperty, 1.0);
            boxView2.SetValue(BoxView.ColorProperty, FindResource("BorderStrongColor"));
            verticalStackLayout.Children.Add(boxView2);

            var verticalStackLayout2 = new VerticalStackLayout();
            // BindableLayout creates one child from ErrorTemplate for each item in Errors, so an
            // empty collection adds no children.
            verticalStackLayout2.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Errors"));
            verticalStackLayout2.SetValue(BindableLayout.ItemTemplateProperty, FindResource("ErrorTemplate"));
            verticalStackLayout.Children.Add(verticalStackLayout2);

            return verticalStackLayout;
        }

        /// <summary>
        /// A key found in __root's resources wins over the same key in the application resources. A
        /// key found in neither throws, so row construction fails instead of using null.
        /// </summary>
        private object FindResource(string key)
        {
            if (__root.Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
