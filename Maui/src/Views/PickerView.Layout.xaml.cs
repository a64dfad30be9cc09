namespace Maui.Views;

/// <summary>
/// No PickerView.xaml exists, so the view is built here: the title above a picker bound to this
/// view's Placeholder, Items and SelectedItem.
/// </summary>
public partial class PickerView
{
	private void InitializeComponent()
	{
		var title = new Label();
		title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
		var picker = new Picker();
		picker.SetBinding(Picker.TitleProperty, new Binding(nameof(Placeholder), source: this));
		picker.SetBinding(Picker.ItemsSourceProperty, new Binding(nameof(Items), source: this));
		picker.SetBinding(Picker.SelectedItemProperty, new Binding(nameof(SelectedItem), BindingMode.TwoWay, source: this));
		Content = new VerticalStackLayout { Children = { title, picker } };
	}
}
