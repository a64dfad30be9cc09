/*
 * Gives a MAUI view a Windows pointer cursor. On attach it applies the cursor at once and
 * subscribes to HandlerChanged, so the cursor is applied again whenever the view gets a new
 * platform handler. Detaching only removes that subscription.
 */
using Maui.Platforms.Windows.Helpers;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using System;
using Microsoft.UI.Xaml;

namespace Maui.Behaviors
{
    public class PointerCursorBehavior : Behavior<Microsoft.Maui.Controls.View>
    {
        protected override void OnAttachedTo(Microsoft.Maui.Controls.View bindable)
        {
            base.OnAttachedTo(bindable);
            AttachPlatform(bindable);
        }

        protected override void OnDetachingFrom(Microsoft.Maui.Controls.View bindable)
        {
            base.OnDetachingFrom(bindable);
            DetachPlatform(bindable);
        }

        private void AttachPlatform(Microsoft.Maui.Controls.View bindable)
        {
            bindable.HandlerChanged += OnHandlerChanged;
            ApplyPointerCursor(bindable);
        }

        private void DetachPlatform(Microsoft.Maui.Controls.View bindable)
        {
            bindable.HandlerChanged -= OnHandlerChanged;
        }

        private void OnHandlerChanged(object? sender, EventArgs e)
        {
            if (sender is Microsoft.Maui.Controls.View view)
                ApplyPointerCursor(view);
        }

        private static void ApplyPointerCursor(Microsoft.Maui.Controls.View view)
        {
            // Only a Windows UIElement platform view qualifies; with no handler yet, nothing
            // happens until HandlerChanged fires.
            if (view.Handler?.PlatformView is Microsoft.UI.Xaml.UIElement element)
                PointerCursor.Apply(element);
        }
    }
}
