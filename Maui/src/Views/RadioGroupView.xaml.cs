/*
 * A ContentView that hosts a list of RadioGroupItem children and keeps them linked to the view and
 * to each other. When the Items collection is replaced or grows, each added item gets this view as
 * Parent, the current GroupName and a text width limit taken from the view's width, and resizing
 * recomputes that limit for every item. Selection flows both ways: setting SelectedValue selects
 * the matching item through SelectByValue, while NotifySelectionChanged writes SelectedValue back,
 * clears the other items and raises the SelectionChanged event and command.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Maui.ViewModels.Controls;
using Microsoft.Maui.Controls;

namespace Maui.Views;

public partial class RadioGroupView : ContentView, Maui.ViewModels.Controls.IRadioGroup
{
    /// <summary>
    /// Width kept back for item icons when sizing item text, so a 300-wide view gives each item a
    /// 244-wide text limit.
    /// </summary>
    private const double itemIconsReservedWidth = 56;

    public RadioGroupView()
    {
        InitializeComponent();

        Items = new ObservableCollection<RadioGroupItem>();
        Items.CollectionChanged += OnItemsCollectionChanged;
        // Every resize pushes a fresh text width limit to all current items.
        SizeChanged += OnSizeChanged;
    }

    public static readonly BindableProperty TitleProperty =
        BindableProperty.Create(
            nameof(Title),
            typeof(string),
            typeof(RadioGroupView),
            string.Empty);

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public static readonly BindableProperty ItemsProperty =
        BindableProperty.Create(
            nameof(Items),
            typeof(ObservableCollection<RadioGroupItem>),
            typeof(RadioGroupView),
            propertyChanged: OnItemsPropertyChanged);

    public ObservableCollection<RadioGroupItem> Items
    {
        get => (ObservableCollection<RadioGroupItem>)GetValue(ItemsProperty);
        set => SetValue(ItemsProperty, value);
    }

    /// <summary>
    /// Two-way by default, so a selection reported through NotifySelectionChanged flows back to the
    /// bound source.
    /// </summary>
    public static readonly BindableProperty SelectedValueProperty =
        BindableProperty.Create(
            nameof(SelectedValue),
            typeof(object),
            typeof(RadioGroupView),
            propertyChanged: OnSelectedValueChanged,
            defaultBindingMode: BindingMode.TwoWay);

    public object SelectedValue
    {
        get => GetValue(SelectedValueProperty);
        set => SetValue(SelectedValueProperty, value);
    }

    public static readonly BindableProperty GroupNameProperty =
        BindableProperty.Create(
            nameof(GroupName),
            typeof(string),
            typeof(RadioGroupView),
            "DefaultGroup",
            propertyChanged: OnGroupNameChanged);

    public string GroupName
    {
        get => (string)GetValue(GroupNameProperty);
        set => SetValue(GroupNameProperty, value);
    }

    public static readonly BindableProperty SelectionChangedCommandProperty =
        BindableProperty.Create(
            nameof(SelectionChangedCommand),
            typeof(ICommand),
            typeof(RadioGroupView));

    public ICommand? SelectionChangedCommand
    {
        get => (ICommand?)GetValue(SelectionChangedCommandProperty);
        set => SetValue(SelectionChangedCommandProperty, value);
    }

    public static readonly BindableProperty ShowHelpColumnProperty =
        BindableProperty.Create(
            nameof(ShowHelpColumn),
            typeof(bool),
            typeof(RadioGroupView),
            defaultValue: true,
            propertyChanged: OnShowHelpColumnChanged);

    public bool ShowHelpColumn
    {
        get => (bool)GetValue(ShowHelpColumnProperty);
        set => SetValue(ShowHelpColumnProperty, value);
    }

    /// <summary>
    /// Only asks the layout to measure again so the changed value takes effect.
    /// </summary>
    private static void OnShowHelpColumnChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is RadioGroupView view)
            view.InvalidateMeasure();
    }

    public event EventHandler<RadioGroupSelectionChangedEventArgs>? SelectionChanged;

    /// <summary>
    /// A null new value is ignored, so clearing SelectedValue leaves whatever item is selected as
    /// it is.
    /// </summary>
    private static void OnSelectedValueChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is RadioGroupView view && newValue != null)
        {
            view.SelectByValue(newValue);
        }
    }

    private static void OnGroupNameChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        // The name may be bound after Items, so the items already there take it too.
        if (bindable is RadioGroupView view && view.Items != null)
        {
            foreach (var item in view.Items)
                item.GroupName = view.GroupName;
        }
    }

    /// <summary>
    /// Moves the CollectionChanged subscription from the old collection to the new one, then sets
    /// up the items already in it, since no CollectionChanged fires for them.
    /// </summary>
    private static void OnItemsPropertyChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is RadioGroupView view)
        {
            if (oldValue is ObservableCollection<RadioGroupItem> oldCollection)
            {
                oldCollection.CollectionChanged -= view.OnItemsCollectionChanged;
            }

            if (newValue is ObservableCollection<RadioGroupItem> newCollection)
            {
                newCollection.CollectionChanged += view.OnItemsCollectionChanged;

                // Set parent and group name for new items
                foreach (var item in newCollection)
                {
                    item.Parent = view;
                    item.GroupName = view.GroupName;
                    item.TextMaxWidth = view.GetItemTextMaxWidth();
                }
            }
        }
    }

    /// <summary>
    /// Only added items are handled here; items removed from the collection are left as they are.
    /// </summary>
    private void OnItemsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (RadioGroupItem item in e.NewItems)
            {
                item.Parent = this;
                item.GroupName = GroupName;
                item.TextMaxWidth = GetItemTextMaxWidth();
            }
        }
    }

    private void OnSizeChanged(object? sender, EventArgs e)
    {
        if (Items == null)
            return;

        var maxWidth = GetItemTextMaxWidth();
        foreach (var item in Items)
        {
            item.TextMaxWidth = maxWidth;
        }
    }

    /// <summary>
    /// Before the first layout Width is not positive, so the limit is infinity and text is not
    /// constrained; afterwards it is Width minus 56, clamped at zero, so a 40-wide view gives 0.
    /// </summary>
    private double GetItemTextMaxWidth()
    {
        if (Width <= 0)
            return double.PositiveInfinity;

        return Math.Max(0, Width - itemIconsReservedWidth);
    }

    public void SelectByValue(object value)
    {
        if (Items == null) return;

        // The static Equals compares by value and tolerates nulls, so a boxed int 2 matches an
        // item whose Value is 2.
        var itemToSelect = Items.FirstOrDefault(i => Equals(i.Value, value));
        // Nothing changes when no item matches or the match is already selected.
        if (itemToSelect != null && !itemToSelect.IsSelected)
        {
            foreach (var item in Items)
            {
                if (item != itemToSelect && item.IsSelected)
                {
                    item.IsSelected = false;
                }
            }
            // The other items are cleared first, so at most one item of this group ends up
            // selected here.
            itemToSelect.IsSelected = true;
        }
    }

    /// <summary>
    /// Out-of-range indexes are ignored, and this method does not clear the other items itself.
    /// </summary>
    public void SelectByIndex(int index)
    {
        if (Items != null && index >= 0 && index < Items.Count)
        {
            Items[index].IsSelected = true;
        }
    }

    /// <summary>
    /// Called with the newly selected item; a null item sets SelectedValue to null and deselects
    /// every item.
    /// </summary>
    public void NotifySelectionChanged(RadioGroupItem selectedItem)
    {
        SelectedValue = selectedItem?.Value;

        if (Items != null)
        {
            foreach (var item in Items)
            {
                if (item != selectedItem)
                {
                    item.IsSelected = false;
                }
            }
        }

        // One args object is built and handed to both the event and the command, in that order.
        var args = new RadioGroupSelectionChangedEventArgs
        {
            SelectedValue = selectedItem?.Value,
            SelectedText = selectedItem?.Text
        };

        SelectionChanged?.Invoke(this, args);
        SelectionChangedCommand?.Execute(args);
    }
}

/// <summary>
/// Payload for SelectionChanged and SelectionChangedCommand, holding the chosen item's Value and
/// Text, both null when the selection was cleared.
/// </summary>
public class RadioGroupSelectionChangedEventArgs : EventArgs
{
    public object? SelectedValue { get; set; }
    public string? SelectedText { get; set; }
}
