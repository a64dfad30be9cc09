/*
 * Code-behind for a content view that exposes one bindable string Title, empty by default and
 * bound one-way, which the view's XAML markup can display.
 */
namespace Maui.Views;

public partial class OptionsManualView : ContentView
{
	public OptionsManualView() => InitializeComponent();

	public static readonly BindableProperty TitleProperty = BindableProperty.Create("Title", typeof (string), typeof (OptionsManualView), (object) string.Empty, BindingMode.OneWay, propertyChanged: (BindableProperty.BindingPropertyChangedDelegate) null);

	public string Title
	{
		get => (string) this.GetValue(OptionsManualView.TitleProperty);
		set => this.SetValue(OptionsManualView.TitleProperty, value);
	}
}
