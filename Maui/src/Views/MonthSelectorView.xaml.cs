/*
 * A month picker with three bindable properties: a collection of month items, a command, and a set
 * of disabled month numbers. Replacing the collection or the disabled set runs one pass over the
 * items. Each item whose Number is in the disabled set is disabled and deselected, and every other
 * item is enabled. This code only stores the command and never invokes it.
 */
#pragma warning disable CS0105
using Maui.ViewModels.Controls;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Maui.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MonthSelectorView : ContentView
{
    /// <summary>
    /// The pass runs only when the whole collection is replaced, so items added to an existing
    /// collection are not checked.
    /// </summary>
    public static readonly BindableProperty MonthsProperty =
        BindableProperty.Create(
            propertyName: nameof(Months),
            returnType: typeof(ObservableCollection<MonthItem>),
            declaringType: typeof(MonthSelectorView),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnMonthsChanged);

    public static readonly BindableProperty MonthSelectionChangedCommandProperty =
        BindableProperty.Create(
            propertyName: nameof(MonthSelectionChangedCommand),
            returnType: typeof(ICommand),
            declaringType: typeof(MonthSelectorView),
            defaultBindingMode: BindingMode.TwoWay);

    public static readonly BindableProperty DisabledMonthsProperty =
        BindableProperty.Create(
            nameof(DisabledMonths),
            typeof(IEnumerable<int>),
            typeof(MonthSelectorView),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnDisabledMonthsChanged);

    public MonthSelectorView()
    {
        InitializeComponent();
    }

    private static void OnMonthsChanged(
        BindableObject bindable,
        object oldValue,
        object newValue)
    {
        var view = (MonthSelectorView)bindable;
        // With no disabled set bound, items keep whatever IsEnabled values they already have.
        if (view.DisabledMonths == null)
            return;

        // The old value is passed as null because the handler reads only the new value.
        OnDisabledMonthsChanged(bindable, null, view.DisabledMonths);
    }

    public ObservableCollection<MonthItem> Months
    {
        get => (ObservableCollection<MonthItem>)GetValue(MonthsProperty);
        set => SetValue(MonthsProperty, value);
    }

    public ICommand MonthSelectionChangedCommand
    {
        get => (ICommand)GetValue(MonthSelectionChangedCommandProperty);
        set => SetValue(MonthSelectionChangedCommandProperty, value);
    }

    public IEnumerable<int> DisabledMonths
    {
        get => (IEnumerable<int>)GetValue(DisabledMonthsProperty);
        set => SetValue(DisabledMonthsProperty, value);
    }

    private static void OnDisabledMonthsChanged(
        BindableObject bindable,
        object oldValue,
        object newValue)
    {
        var view = (MonthSelectorView)bindable;

        // A null value, or one that is not a sequence of ints, counts as empty and re-enables
        // every month.
        var disabled = newValue as IEnumerable<int> ?? Enumerable.Empty<int>();

        // This also runs when Months is replaced, so months assigned later pick up the current
        // DisabledMonths.
        if (view.Months == null)
            return;

        foreach (var month in view.Months)
        {
            // For example, with disabled {1, 2}, months 1 and 2 are turned off and month 3 is
            // turned on.
            bool enabled = !disabled.Contains(month.Number);
            
            month.IsEnabled = enabled;
            
            if (!enabled)
            {
                // A disabled month cannot stay selected, and enabling a month again does not
                // restore its earlier selection.
                month.IsSelected = false;
            }
        }
    }
}
