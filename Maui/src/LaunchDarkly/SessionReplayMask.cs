/*
 * Defines an IsMasked attached property for session replay. Setting it to true subscribes
 * ApplyMask to the view's HandlerChanged event, and setting it to false unsubscribes it; bindables
 * that are not views are ignored.
 */
using Microsoft.Maui.Controls;

namespace Maui.LaunchDarkly;

public static class SessionReplayMask
{
    public static readonly BindableProperty IsMaskedProperty =
        BindableProperty.CreateAttached("IsMasked", typeof(bool), typeof(SessionReplayMask),
            defaultValue: false, propertyChanged: OnIsMaskedChanged);

    public static bool GetIsMasked(BindableObject obj) => (bool)obj.GetValue(IsMaskedProperty);
    public static void SetIsMasked(BindableObject obj, bool value) => obj.SetValue(IsMaskedProperty, value);

    private static void OnIsMaskedChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is not View view) return;
        // Unsubscribing first keeps at most one ApplyMask handler attached, however often the
        // value is set to true.
        view.HandlerChanged -= ApplyMask;
        if ((bool)newValue) view.HandlerChanged += ApplyMask;
    }

    private static void ApplyMask(object sender, EventArgs e)
    {
    }
}
