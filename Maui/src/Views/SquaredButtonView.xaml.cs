/*
 * Implements a square, Border-based button whose Title, Icon, Command, CommandParameter and
 * IsPrimary values are each stored in a static BindableProperty that binds TwoWay by default. The
 * constructor loads the XAML layout, which supplies the TitleLabel element that the IsPrimary
 * callback recolors. The other properties only hold values for the layout to bind to, while
 * IsPrimary also switches the title's text color between two application-wide resources.
 */
#pragma warning disable
namespace Maui.Views;
[global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
public partial class SquaredButtonView : global::Microsoft.Maui.Controls.Border
{

	public SquaredButtonView() => InitializeComponent();

	/// <summary>
	/// The empty-string default means Title reads as "" rather than null until a value is set.
	/// </summary>
	public static readonly global::Microsoft.Maui.Controls.BindableProperty TitleProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Title", typeof(string), typeof(global::Maui.Views.SquaredButtonView), (object)(string.Empty), global::Microsoft.Maui.Controls.BindingMode.TwoWay);

	public string Title
	{
		get => (string)this.GetValue(global::Maui.Views.SquaredButtonView.TitleProperty);
		set => this.SetValue(global::Maui.Views.SquaredButtonView.TitleProperty, value);
	}

	/// <summary>
	/// The default is the enum's zero value, so an unset Icon still holds a defined value of that
	/// type.
	/// </summary>
	public static readonly global::Microsoft.Maui.Controls.BindableProperty IconProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Icon", typeof(global::ApplicationLogic.Enums.IconType), typeof(global::Maui.Views.SquaredButtonView), (default(global::ApplicationLogic.Enums.IconType)), global::Microsoft.Maui.Controls.BindingMode.TwoWay);

	public global::ApplicationLogic.Enums.IconType Icon
	{
		get => (global::ApplicationLogic.Enums.IconType)this.GetValue(global::Maui.Views.SquaredButtonView.IconProperty);
		set => this.SetValue(global::Maui.Views.SquaredButtonView.IconProperty, value);
	}

	public static readonly global::Microsoft.Maui.Controls.BindableProperty CommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Command", typeof(global::System.Windows.Input.ICommand), typeof(global::Maui.Views.SquaredButtonView), null, global::Microsoft.Maui.Controls.BindingMode.TwoWay);

	public global::System.Windows.Input.ICommand Command
	{
		get => (global::System.Windows.Input.ICommand)this.GetValue(global::Maui.Views.SquaredButtonView.CommandProperty);
		set => this.SetValue(global::Maui.Views.SquaredButtonView.CommandProperty, value);
	}

	public static readonly global::Microsoft.Maui.Controls.BindableProperty CommandParameterProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("CommandParameter", typeof(object), typeof(global::Maui.Views.SquaredButtonView), null, global::Microsoft.Maui.Controls.BindingMode.TwoWay);

	public object CommandParameter
	{
		get => (object)(this.GetValue(global::Maui.Views.SquaredButtonView.CommandParameterProperty));
		set => this.SetValue(global::Maui.Views.SquaredButtonView.CommandParameterProperty, value);
	}

	/// <summary>
	/// The change callback fires only when the stored value actually changes, so a view left at the
	/// default false keeps whatever text color the layout gives TitleLabel.
	/// </summary>
	public static readonly global::Microsoft.Maui.Controls.BindableProperty IsPrimaryProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("IsPrimary", typeof(bool), typeof(global::Maui.Views.SquaredButtonView), false, global::Microsoft.Maui.Controls.BindingMode.TwoWay, propertyChanged: OnIsPrimaryChanged);

	public bool IsPrimary
	{
		get => (bool)this.GetValue(global::Maui.Views.SquaredButtonView.IsPrimaryProperty);
		set => this.SetValue(global::Maui.Views.SquaredButtonView.IsPrimaryProperty, value);
	}

	/// <summary>
	/// The callback is static, so the owning view arrives as bindable, and the method returns early
	/// when it is not a SquaredButtonView.
	/// </summary>
	private static void OnIsPrimaryChanged(global::Microsoft.Maui.Controls.BindableObject bindable, object oldValue, object newValue)
	{
		if (bindable is not global::Maui.Views.SquaredButtonView view)
			return;

		bool isPrimary = (bool)newValue;

		// True selects "WhiteColor" and false "PrimaryTextColor"; each key must exist in the
		// application resources and hold a Color, or the lookup or cast throws.
		view.TitleLabel.TextColor = isPrimary
			? (global::Microsoft.Maui.Graphics.Color)global::Microsoft.Maui.Controls.Application.Current.Resources["WhiteColor"]
			: (global::Microsoft.Maui.Graphics.Color)global::Microsoft.Maui.Controls.Application.Current.Resources["PrimaryTextColor"];
	}
}
