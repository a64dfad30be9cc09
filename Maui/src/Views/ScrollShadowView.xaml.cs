/*
 * Draws top and bottom shadow strips whose gradients are rebuilt from the bindable ShadowColor.
 * Plain properties switch each strip on or off separately.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Maui.Views
{
    public partial class ScrollShadowView : ContentView
    {
        /// <summary>
        /// The default is null, so the XAML gradients stay until a color is set, and the callback
        /// runs only when the value changes.
        /// </summary>
        public static readonly BindableProperty ShadowColorProperty =
            BindableProperty.Create(
                nameof(ShadowColor),
                typeof(Color),
                typeof(ScrollShadowView),
                defaultValue: null,
                propertyChanged: OnShadowColorChanged);

        public Color ShadowColor
        {
            get => (Color)GetValue(ShadowColorProperty);
            set => SetValue(ShadowColorProperty, value);
        }

        /// <summary>
        /// A pass-through to the XAML element, not a bindable property.
        /// </summary>
        public bool TopIsVisible
        {
            get => TopShadow.IsVisible;
            set => TopShadow.IsVisible = value;
        }

        public bool BottomIsVisible
        {
            get => BottomShadow.IsVisible;
            set => BottomShadow.IsVisible = value;
        }

        public ScrollShadowView()
        {
            InitializeComponent();
        }

        private static void OnShadowColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null or non-Color value is ignored and the previous gradients are kept.
            if (bindable is ScrollShadowView view && newValue is Color color)
            {
                view.UpdateGradients(color);
            }
        }

        private void UpdateGradients(Color color)
        {
            // The input alpha is ignored: each gradient runs from fully opaque to fully
            // transparent.
            var strongColor = color.WithAlpha(1.0f);
            var fadeColor = color.WithAlpha(0.0f);

            // The top strip is solid at its top edge and fades downward, while the bottom strip
            // does the reverse. Both run vertically in relative coordinates from (0,0) to (0,1).
            TopShadow.Background = new LinearGradientBrush(new GradientStopCollection
            {
                new GradientStop(strongColor, 0f),
                new GradientStop(fadeColor, 1f)
            }, new Point(0, 0), new Point(0, 1));

            BottomShadow.Background = new LinearGradientBrush(new GradientStopCollection
            {
                new GradientStop(fadeColor, 0f),
                new GradientStop(strongColor, 1f)
            }, new Point(0, 0), new Point(0, 1));
        }
    }
}
