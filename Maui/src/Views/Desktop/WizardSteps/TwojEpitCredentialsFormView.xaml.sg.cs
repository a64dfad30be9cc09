/*
 * Builds the item template for radio options: each item is a Grid holding a RadioControlView whose
 * text and checked state come from the item's Text and IsSelected values.
 */
using global::Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps
{
    public partial class TwojEpitCredentialsFormView : ContentView
    {
        private DataTemplate CreateRadioOptionTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                // The view's own resources are searched first, then the application's; if neither
                // has the key, the grid keeps its default padding.
                if (Resources.TryGetValue("SmallRightPadding", out var padding)
                    || (Application.Current?.Resources.TryGetValue("SmallRightPadding", out padding) ?? false))
                {
                    grid.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, padding);
                }

                var radioControlView = new RadioControlView();
                radioControlView.SetBinding(RadioControlView.TextProperty, new Binding("Text"));
                // OneWay means IsSelected sets the checked state, but a user's click never writes
                // back to the item.
                radioControlView.SetBinding(RadioButton.IsCheckedProperty, new Binding("IsSelected", BindingMode.OneWay));
                radioControlView.VerticalOptions = LayoutOptions.Center;
                grid.Children.Add(radioControlView);
                return grid;
            });
        }
    }
}
