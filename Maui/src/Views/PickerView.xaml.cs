/*
 * Code-behind for a picker-like content view that exposes a bindable title, placeholder, item list
 * and selected item. Only the selection binds two-way, so a choice made in the view is written
 * back to the bound source.
 */
using Maui.Resources.Translations;
using System.Collections;
namespace Maui.Views;

public partial class PickerView : ContentView
{
	public PickerView() => InitializeComponent();

	public static readonly BindableProperty TitleProperty = BindableProperty.Create("Title", typeof (string), typeof (PickerView), (object) string.Empty, BindingMode.OneWay, propertyChanged: (BindableProperty.BindingPropertyChangedDelegate) null);

	public string Title
	{
		get => (string) this.GetValue(PickerView.TitleProperty);
		set => this.SetValue(PickerView.TitleProperty, value);
	}

	/// <summary>
	/// The default comes from the translated CommonResources text, read once when the static field
	/// initializes, so it reflects the culture active at that moment.
	/// </summary>
	public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create("Placeholder", typeof (string), typeof (PickerView), (object) CommonResources.SelectOption, BindingMode.OneWay, propertyChanged: (BindableProperty.BindingPropertyChangedDelegate) null);

	public string Placeholder
	{
		get => (string) this.GetValue(PickerView.PlaceholderProperty);
		set => this.SetValue(PickerView.PlaceholderProperty, value);
	}

	/// <summary>
	/// Items defaults to null rather than an empty list, so readers must allow for null.
	/// </summary>
	public static readonly BindableProperty ItemsProperty = BindableProperty.Create("Items", typeof (IList), typeof (PickerView), (object) null, BindingMode.OneWay, propertyChanged: (BindableProperty.BindingPropertyChangedDelegate) null);

	public IList Items
	{
		get => (IList) this.GetValue(PickerView.ItemsProperty);
		set => this.SetValue(PickerView.ItemsProperty, value);
	}

	public object SelectedItem
	{
		get => this.GetValue(PickerView.SelectedItemProperty);
		set => this.SetValue(PickerView.SelectedItemProperty, value);
	}

	public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create("SelectedItem", typeof (object), typeof (PickerView), (object) null, BindingMode.TwoWay, propertyChanged: (BindableProperty.BindingPropertyChangedDelegate) null);
}
