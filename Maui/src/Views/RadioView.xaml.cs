namespace Maui.Views;

/// <summary>
/// The round mark of a radio option (the radio control template and the test page show it): a
/// ring, filled while IsChecked. Like CheckboxView it only shows the value it is given.
/// </summary>
public partial class RadioView : ContentView
{
    public static readonly BindableProperty IsCheckedProperty =
        BindableProperty.Create(
            nameof(IsChecked),
            typeof(bool),
            typeof(RadioView),
            defaultValue: false,
            propertyChanged: OnIsCheckedChanged,
            defaultBindingMode: BindingMode.OneWay);

    public RadioView()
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
        if (bindable is RadioView control)
        {
            control.Dot.IsVisible = control.IsChecked;
        }
    }
}
