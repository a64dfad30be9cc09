/*
 * Builds the views for radio-group items in code, one variant with a help and error icon column
 * and one without help where an error layout replaces the plain radio. Each builder returns a new
 * Grid whose bindings carry no explicit source, so they resolve against the BindingContext the
 * hosting item supplies. FindStaticResource gives both builders their spacing, margin and
 * converter values.
 */
using ApplicationLogic.Enums;
using Maui.Views;

namespace Maui.Resources.Styles;

public partial class ControlsMobile : ResourceDictionary
{
    private sealed partial class TemplateBuilder
    {
        /// <summary>
        /// Icons sit in a fixed 24-unit first column and the radio fills the remaining star column.
        /// </summary>
        internal object CreateRadioGroupWithHelpItem()
        {
            Grid grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition{ Width = new GridLength(24, GridUnitType.Absolute)},
                    new ColumnDefinition{ Width = GridLength.Star},
                }
            };
            grid.SetValue(Grid.ColumnSpacingProperty, FindStaticResource("MediumSpacing"));
            grid.SetValue(View.MarginProperty, FindStaticResource("RadioItemMargin"));

            // The help and error icons stack vertically and are centred, so a single visible icon
            // lines up with the radio text.
            VerticalStackLayout stackLayout = new VerticalStackLayout();
            Grid.SetColumn(stackLayout, 0);
            stackLayout.SetValue(StackBase.SpacingProperty, FindStaticResource("SmallSpacing"));
            stackLayout.VerticalOptions = LayoutOptions.Center;

            var helpImage = new IconView
            {
                Icon = IconType.QuestionMarkCircle
            };
            // The icon is shown only while HasHelp is true, and tapping it runs ShowHelpCommand
            // from the binding context.
            helpImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasHelp"));

            var helpTapGesture = new TapGestureRecognizer();
            helpTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowHelpCommand"));
            helpImage.GestureRecognizers.Add(helpTapGesture);
            stackLayout.Children.Add(helpImage);

            var errorImage = new IconView
            {
                Icon = IconType.ExclamationCircle
            };
            errorImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasError"));

            var errorTapGesture = new TapGestureRecognizer();
            errorTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowErrorCommand"));
            errorImage.GestureRecognizers.Add(errorTapGesture);
            stackLayout.Children.Add(errorImage);

            grid.Children.Add(stackLayout);

            RadioControlView radioControlView = new RadioControlView();
            Grid.SetColumn(radioControlView, 1);
            radioControlView.SetBinding(RadioControlView.TextProperty, new Binding("Text"));
            // A two-way binding lets a user's tap write the checked state back to IsSelected, and
            // lets changes to IsSelected check or uncheck the radio.
            radioControlView.SetBinding(RadioButton.IsCheckedProperty, new Binding("IsSelected", BindingMode.TwoWay));
            radioControlView.SetBinding(RadioControlView.ErrorMessageProperty, new Binding("ErrorMessage"));
            radioControlView.SetBinding(RadioControlView.HasErrorProperty, new Binding("HasError"));
            grid.Children.Add(radioControlView);

            return grid;
        }

        /// <summary>
        /// Both the plain radio and the error row go into the same single-cell grid, so they
        /// overlap. Their visibility is bound to opposite values of HasError, so at most one of
        /// them shows.
        /// </summary>
        internal object CreateRadioGroupWithoutHelpItem()
        {
            Grid grid = new Grid();
            grid.SetValue(View.MarginProperty, FindStaticResource("RadioItemMargin"));

            RadioControlView radioControlView = new RadioControlView();
            radioControlView.SetBinding(RadioControlView.TextProperty, new Binding("Text"));
            radioControlView.SetBinding(RadioButton.IsCheckedProperty, new Binding("IsSelected", BindingMode.TwoWay));
            radioControlView.SetBinding(RadioControlView.ErrorMessageProperty, new Binding("ErrorMessage"));
            radioControlView.SetBinding(RadioControlView.HasErrorProperty, new Binding("HasError"));
            // The inverted converter hides this radio while HasError is true. For example,
            // HasError true gives IsVisible false here and true on the error row below.
            Binding binding = new Binding("HasError", converter: (IValueConverter)FindStaticResource("InvertedBoolConverter"));
            radioControlView.SetBinding(VisualElement.IsVisibleProperty, binding);
            grid.Children.Add(radioControlView);

            Grid errorRow = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition{ Width = new GridLength(24, GridUnitType.Absolute)},
                    new ColumnDefinition{ Width = GridLength.Star},
                }
            };
            errorRow.SetValue(Grid.ColumnSpacingProperty, FindStaticResource("MediumSpacing"));
            // The error row uses the same HasError flag without the converter, so it appears
            // exactly when the plain radio is hidden.
            errorRow.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasError"));

            var errorImage = new IconView
            {
                Icon = IconType.ExclamationCircle,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(errorImage, 0);
            var errorTapGesture = new TapGestureRecognizer();
            errorTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowErrorCommand"));
            errorImage.GestureRecognizers.Add(errorTapGesture);

            errorRow.Children.Add(errorImage);

            // This second radio binds the same properties as the first, including the two-way
            // IsSelected. Selection therefore stays in the shared source whichever radio is
            // currently visible.
            RadioControlView errorRadioControlView = new RadioControlView();
            Grid.SetColumn(errorRadioControlView, 1);
            errorRadioControlView.SetBinding(RadioControlView.TextProperty, new Binding("Text"));
            errorRadioControlView.SetBinding(RadioButton.IsCheckedProperty, new Binding("IsSelected", BindingMode.TwoWay));
            errorRadioControlView.SetBinding(RadioControlView.ErrorMessageProperty, new Binding("ErrorMessage"));
            errorRadioControlView.SetBinding(RadioControlView.HasErrorProperty, new Binding("HasError"));
            errorRow.Children.Add(errorRadioControlView);

            grid.Children.Add(errorRow);

            return grid;
        }

        /// <summary>
        /// The lookup tries __root first, so keys found there take priority over keys with the same
        /// name in application-wide resources.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (__root.TryGetValue(key, out object value))
                return value;
            // If there is no current application, the null-conditional returns null. Callers then
            // set or convert a null value.
            return Microsoft.Maui.Controls.Application.Current?.Resources[key];
        }
    }
}
