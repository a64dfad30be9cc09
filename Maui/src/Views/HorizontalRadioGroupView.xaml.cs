/*
 * Shows a set of radio items in a flex layout named GroupLayout and keeps one selected value in
 * sync with the items' IsSelected flags. The Items, Wrap and ItemTemplate property callbacks push
 * their values onto that layout or onto the items. NotifySelectionChanged writes SelectedValue.
 * OnSelectedValueChanged then marks the matching item, and the same method clears every other
 * selected item. Items in the collection, both at assignment and when added later, get this view
 * as their Parent.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Maui.Controls;
using Maui.ViewModels.Controls;

namespace Maui.Views;

public partial class HorizontalRadioGroupView : ContentView, IRadioGroup
{
    public static readonly BindableProperty ItemsProperty =
        BindableProperty.Create(
            nameof(Items),
            typeof(ObservableCollection<RadioGroupItem>),
            typeof(HorizontalRadioGroupView),
            null,
            BindingMode.OneWay,
            propertyChanged: OnItemsPropertyChanged);

    /// <summary>
    /// TwoWay, so a selection made through NotifySelectionChanged flows back to a bound source, and
    /// a value set from the source selects the matching item.
    /// </summary>
    public static readonly BindableProperty SelectedValueProperty =
        BindableProperty.Create(
            nameof(SelectedValue),
            typeof(object),
            typeof(HorizontalRadioGroupView),
            null,
            BindingMode.TwoWay,
            propertyChanged: OnSelectedValueChanged);

    /// <summary>
    /// The change callback only runs when the value changes, so until Wrap is set, GroupLayout
    /// keeps whatever Wrap it has from XAML.
    /// </summary>
    public static readonly BindableProperty WrapProperty =
        BindableProperty.Create(
            nameof(Wrap),
            typeof(Microsoft.Maui.Layouts.FlexWrap),
            typeof(HorizontalRadioGroupView),
            Microsoft.Maui.Layouts.FlexWrap.Wrap,
            BindingMode.OneWay,
            propertyChanged: OnWrapChanged);

    public static readonly BindableProperty ItemTemplateProperty =
        BindableProperty.Create(
            nameof(ItemTemplate),
            typeof(DataTemplate),
            typeof(HorizontalRadioGroupView),
            null,
            BindingMode.OneWay,
            propertyChanged: OnItemTemplateChanged);

    public HorizontalRadioGroupView()
    {
        InitializeComponent();
    }

    public Microsoft.Maui.Layouts.FlexWrap Wrap
    {
        get => (Microsoft.Maui.Layouts.FlexWrap)GetValue(WrapProperty);
        set => SetValue(WrapProperty, value);
    }

    public DataTemplate ItemTemplate
    {
        get => (DataTemplate)GetValue(ItemTemplateProperty);
        set => SetValue(ItemTemplateProperty, value);
    }

    private static void OnWrapChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is HorizontalRadioGroupView view)
        {
            view.GroupLayout.Wrap = (Microsoft.Maui.Layouts.FlexWrap)newValue;
        }
    }

    private static void OnItemTemplateChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // A null template is ignored, so the layout keeps its previous template.
        if (bindable is HorizontalRadioGroupView view && newValue is DataTemplate template)
        {
            Microsoft.Maui.Controls.BindableLayout.SetItemTemplate(view.GroupLayout, template);
        }
    }

    public ObservableCollection<RadioGroupItem> Items
    {
        get => (ObservableCollection<RadioGroupItem>)GetValue(ItemsProperty);
        set => SetValue(ItemsProperty, value);
    }

    public object? SelectedValue
    {
        get => GetValue(SelectedValueProperty);
        set => SetValue(SelectedValueProperty, value);
    }

    /// <summary>
    /// Setting SelectedValue runs OnSelectedValueChanged first. Then the loop clears, by reference,
    /// every other item still selected. For example, with items A and B where A is selected,
    /// passing B sets SelectedValue to B's value, marks B, then clears A. Passing null sets
    /// SelectedValue to null and clears every selected item.
    /// </summary>
    public void NotifySelectionChanged(RadioGroupItem selectedItem)
    {
        SelectedValue = selectedItem?.Value;
        if (Items is { } items)
        {
            foreach (var item in items)
            {
                if (!ReferenceEquals(item, selectedItem) && item.IsSelected)
                {
                    item.IsSelected = false;
                }
            }
        }
    }

    private static void OnItemsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is HorizontalRadioGroupView view)
        {
            // The handler is moved from the old collection to the new one, so the view reacts only
            // to changes in the collection it currently holds.
            if (oldValue is ObservableCollection<RadioGroupItem> oldCollection)
            {
                oldCollection.CollectionChanged -= view.OnItemsCollectionChanged;
            }

            if (newValue is ObservableCollection<RadioGroupItem> newCollection)
            {
                newCollection.CollectionChanged += view.OnItemsCollectionChanged;
                foreach (var item in newCollection)
                {
                    item.Parent = view;
                }
            }
        }
    }

    private void OnItemsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Only added items are handled; a Reset or removal carries no new items.
        if (e.NewItems is not null)
        {
            foreach (RadioGroupItem item in e.NewItems)
            {
                item.Parent = this;
            }
        }
    }

    private static void OnSelectedValueChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is HorizontalRadioGroupView view && newValue is not null)
        {
            // Matching uses Equals, so with duplicate values only the first matching item is
            // selected. A null value leaves the items unchanged.
            var item = view.Items?.FirstOrDefault(i => Equals(i.Value, newValue));
            if (item is not null && !item.IsSelected)
            {
                item.IsSelected = true;
            }
        }
    }
}
