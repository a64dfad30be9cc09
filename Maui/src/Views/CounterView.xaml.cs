/*
 * Provides a step counter control whose Value moves by one between MinValue and MaxValue. A change
 * to Value, MinValue or MaxValue runs UpdateButtonStates, which recomputes the CanDecrement and
 * CanIncrement flags. The tap handlers change Value through its property, so the same callback
 * refreshes the flags after every tap.
 */
using System;
using Microsoft.Maui.Graphics;

namespace Maui.Views;

public partial class CounterView : ContentView
{
    public static readonly BindableProperty TitleProperty =
        BindableProperty.Create(nameof(Title), typeof(string), typeof(CounterView), string.Empty);
        
    public static readonly BindableProperty SubTitleProperty =
        BindableProperty.Create(nameof(SubTitle), typeof(string), typeof(CounterView), string.Empty);

    /// <summary>
    /// Defaults to two-way binding, so taps write the new count back to a bound source; the default
    /// of 1 equals the default minimum.
    /// </summary>
    public static readonly BindableProperty ValueProperty =
        BindableProperty.Create(nameof(Value), typeof(int), typeof(CounterView), 1, BindingMode.TwoWay, propertyChanged: OnValueChanged);
        
    public static readonly BindableProperty MinValueProperty =
        BindableProperty.Create(nameof(MinValue), typeof(int), typeof(CounterView), 1, propertyChanged: OnMinMaxValueChanged);
        
    public static readonly BindableProperty MaxValueProperty =
        BindableProperty.Create(nameof(MaxValue), typeof(int), typeof(CounterView), 20, propertyChanged: OnMinMaxValueChanged);

    /// <summary>
    /// UpdateButtonStates overwrites this flag and CanIncrement whenever Value or a bound changes,
    /// so a value set from outside lasts only until the next such change.
    /// </summary>
    public static readonly BindableProperty CanDecrementProperty =
        BindableProperty.Create(nameof(CanDecrement), typeof(bool), typeof(CounterView), true);
        
    public static readonly BindableProperty CanIncrementProperty =
        BindableProperty.Create(nameof(CanIncrement), typeof(bool), typeof(CounterView), true);

    public CounterView()
    {
        InitializeComponent();
        // Property-changed callbacks don't run for default values, so the flags are set here: with
        // Value 1, minimum 1 and maximum 20, CanDecrement becomes false and CanIncrement true.
        UpdateButtonStates();
    }
        
    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }
        
    public string SubTitle
    {
        get => (string)GetValue(SubTitleProperty);
        set => SetValue(SubTitleProperty, value);
    }

    public int Value
    {
        get => (int)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }
        
    public int MinValue
    {
        get => (int)GetValue(MinValueProperty);
        set => SetValue(MinValueProperty, value);
    }
        
    public int MaxValue
    {
        get => (int)GetValue(MaxValueProperty);
        set => SetValue(MaxValueProperty, value);
    }
        
    public bool CanDecrement
    {
        get => (bool)GetValue(CanDecrementProperty);
        set => SetValue(CanDecrementProperty, value);
    }
        
    public bool CanIncrement
    {
        get => (bool)GetValue(CanIncrementProperty);
        set => SetValue(CanIncrementProperty, value);
    }

    private static void OnValueChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is CounterView counter)
        {
            counter.UpdateButtonStates();
        }
    }
        
    private static void OnMinMaxValueChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is CounterView counter)
        {
            counter.UpdateButtonStates();
        }
    }

    private void UpdateButtonStates()
    {
        // Strict comparisons turn a button off at its bound: Value 20 with MaxValue 20 gives
        // CanIncrement false.
        CanDecrement = Value > MinValue;
        CanIncrement = Value < MaxValue;
    }
        
    private void OnDecrementTapped(object? sender, EventArgs e)
    {
        // Bounds are checked only here and in the increment handler; Value set by code or a
        // binding is stored as given.
        if (Value > MinValue)
        {
            Value--;
        }
    }
        
    private void OnIncrementTapped(object? sender, EventArgs e)
    {
        if (Value < MaxValue)
        {
            Value++;
        }
    }
}
