/*
 * Toggles the top and bottom edges of the ScrollShadowView bound through ShadowView, based on a
 * ScrollView's position. Scrolled events and changes to ContentSize or Height all funnel into
 * Update. This keeps the shadows correct when content grows or the view resizes without any
 * scrolling.
 */
using Maui.Extensions;
using Maui.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Maui.Behaviors
{
    public class ScrollShadowBehavior : Behavior<ScrollView>
    {
        /// <summary>
        /// Margin keeping a shadow hidden when the position is within 5 of either end.
        /// </summary>
        private const double threshold = 5.0;
        public static readonly BindableProperty ShadowViewProperty =
            BindableProperty.Create(
                nameof(ShadowView),
                typeof(ScrollShadowView),
                typeof(ScrollShadowBehavior),
                propertyChanged: null);

        public ScrollShadowView? ShadowView
        {
            get => (ScrollShadowView?)GetValue(ShadowViewProperty);
            set => SetValue(ShadowViewProperty, value);
        }

        protected override void OnAttachedTo(ScrollView bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.Scrolled += OnScrolled;
            bindable.PropertyChanged += OnScrollViewPropertyChanged;
        }

        protected override void OnDetachingFrom(ScrollView bindable)
        {
            bindable.Scrolled -= OnScrolled;
            bindable.PropertyChanged -= OnScrollViewPropertyChanged;
            base.OnDetachingFrom(bindable);
        }

        private void OnScrolled(object? sender, ScrolledEventArgs e)
        {
            if (sender is ScrollView scrollView)
                Update(scrollView, e.ScrollY);
        }
        private void OnScrollViewPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is not ScrollView scrollView)
                return;

            if (e.PropertyName == ScrollView.ContentSizeProperty.PropertyName ||
                e.PropertyName == VisualElement.HeightProperty.PropertyName)
            {
                Update(scrollView, scrollView.ScrollY);
            }
        }
        private void Update(ScrollView scrollView, double scrollY)
        {
            // With no shadow view bound there is nothing to update.
            if (ShadowView is null)
                return;

            // How far the content can scroll; for example, content 1000 tall in a 600-high view
            // gives 400.
            var maxScroll = scrollView.ContentSize.Height - scrollView.Height;

            ShadowView.TopIsVisible = scrollY > threshold;
            // With maxScroll 400, scrollY 396 hides the bottom shadow because it is not below 395.
            // Content that fits, or overflows by 5 or less, never shows it.
            ShadowView.BottomIsVisible = maxScroll > threshold && scrollY < maxScroll - threshold;
        }
    }
}
