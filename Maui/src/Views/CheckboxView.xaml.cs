/*
 * Implements a display-only checkbox that moves itself between the "Checked" and "Unchecked"
 * visual states whenever its IsChecked value changes.
 */
namespace Maui.Views;

public partial class CheckboxView : ContentView
{
    /// <summary>
    /// The callback runs only when the stored value changes, so a view that keeps the default false
    /// is never sent to Unchecked by this class.
    /// </summary>
    public static readonly BindableProperty IsCheckedProperty =
        BindableProperty.Create(
            nameof(IsChecked),
            typeof(bool),
            typeof(CheckboxView),
            defaultValue: false,
            propertyChanged: OnIsCheckedChanged,
            defaultBindingMode: BindingMode.OneWay);

    public CheckboxView()
    {
        InitializeComponent();
    }

    public bool IsChecked
    {
        get => (bool)GetValue(IsCheckedProperty);
        set => SetValue(IsCheckedProperty, value);
    }

    private static void OnIsCheckedChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // The type check keeps the static callback from acting on any bindable that is not a
        // CheckboxView.
        if (bindable is CheckboxView control)
        {
            control.UpdateVisualState();
        }
    }

    private void UpdateVisualState()
    {
        // The state names must match visual states defined for this view.
        var state = IsChecked ? "Checked" : "Unchecked";
        VisualStateManager.GoToState(this, state);
    }
}
