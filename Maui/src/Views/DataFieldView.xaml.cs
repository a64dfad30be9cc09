/*
 * Lays out one labelled data field whose display state (number, title, value, error, checkbox,
 * editable, last and green flags) is exposed as bindable properties for a page to bind. Each CLR
 * property only wraps GetValue and SetValue on its BindableProperty, so bindings and code share
 * one stored value. OnTapped turns a tap into one of two actions. It either flips IsFieldChecked
 * for an editable checkbox field without an edit icon, or runs EditCommand with CommandParameter
 * when the edit icon is shown.
 */
namespace Maui.Views;

public partial class DataFieldView : ContentView
{
	/// <summary>
	/// Defaults to null, unlike Title and Value, which start as an empty string.
	/// </summary>
	public static readonly BindableProperty ItemNumberProperty = BindableProperty.Create(
		nameof(ItemNumber),
		typeof(string),
		typeof(DataFieldView),
		default(string),
		BindingMode.OneWay);

	public static readonly BindableProperty TitleProperty = BindableProperty.Create(
		nameof(Title),
		typeof(string),
		typeof(DataFieldView),
		string.Empty,
		BindingMode.OneWay);

	public static readonly BindableProperty ValueProperty = BindableProperty.Create(
		nameof(Value),
		typeof(string),
		typeof(DataFieldView),
		string.Empty,
		BindingMode.OneWay);

	/// <summary>
	/// Defaults to true, so a tap runs EditCommand unless a page sets this to false.
	/// </summary>
	public static readonly BindableProperty ShowEditIconProperty = BindableProperty.Create(
		nameof(ShowEditIcon),
		typeof(bool),
		typeof(DataFieldView),
		true,
		BindingMode.OneWay);

	public static readonly BindableProperty EditCommandProperty = BindableProperty.Create(
		nameof(EditCommand),
		typeof(System.Windows.Input.ICommand),
		typeof(DataFieldView),
		default(System.Windows.Input.ICommand),
		BindingMode.OneWay);

	/// <summary>
	/// No binding mode is passed here, so the default mode for BindableProperty.Create, OneWay,
	/// applies.
	/// </summary>
	public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
		nameof(CommandParameter),
		typeof(object),
		typeof(DataFieldView),
		default);

	public static readonly BindableProperty HasErrorProperty = BindableProperty.Create(
		nameof(HasError),
		typeof(bool),
		typeof(DataFieldView),
		false,
		BindingMode.OneWay);

	public static readonly BindableProperty IsCheckboxProperty = BindableProperty.Create(
		nameof(IsCheckbox),
		typeof(bool),
		typeof(DataFieldView),
		false,
		BindingMode.OneWay);

	/// <summary>
	/// The only two-way property: OnTapped writes it, and the new value flows back to the bound
	/// source.
	/// </summary>
	public static readonly BindableProperty IsFieldCheckedProperty = BindableProperty.Create(
		nameof(IsFieldChecked),
		typeof(bool),
		typeof(DataFieldView),
		false,
		BindingMode.TwoWay);

	public static readonly BindableProperty IsEditableProperty = BindableProperty.Create(
		nameof(IsEditable),
		typeof(bool),
		typeof(DataFieldView),
		true,
		BindingMode.OneWay);

	public static readonly BindableProperty IsLastFieldProperty = BindableProperty.Create(
		nameof(IsLastField),
		typeof(bool),
		typeof(DataFieldView),
		false,
		BindingMode.OneWay);

	public static readonly BindableProperty IsGreenFieldProperty = BindableProperty.Create(
		nameof(IsGreenField),
		typeof(bool),
		typeof(DataFieldView),
		false,
		BindingMode.OneWay);

	public DataFieldView()
	{
		InitializeComponent();
	}

	public string ItemNumber
	{
		get => (string)GetValue(ItemNumberProperty);
		set => SetValue(ItemNumberProperty, value);
	}

	public string Title
	{
		get => (string)GetValue(TitleProperty);
		set => SetValue(TitleProperty, value);
	}

	public string Value
	{
		get => (string)GetValue(ValueProperty);
		set => SetValue(ValueProperty, value);
	}

	public bool ShowEditIcon
	{
		get => (bool)GetValue(ShowEditIconProperty);
		set => SetValue(ShowEditIconProperty, value);
	}

	public System.Windows.Input.ICommand EditCommand
	{
		get => (System.Windows.Input.ICommand)GetValue(EditCommandProperty);
		set => SetValue(EditCommandProperty, value);
	}

	public object CommandParameter
	{
		get => GetValue(CommandParameterProperty);
		set => SetValue(CommandParameterProperty, value);
	}

	public bool HasError
	{
		get => (bool)GetValue(HasErrorProperty);
		set => SetValue(HasErrorProperty, value);
	}

	public bool IsCheckbox
	{
		get => (bool)GetValue(IsCheckboxProperty);
		set => SetValue(IsCheckboxProperty, value);
	}

	public bool IsFieldChecked
	{
		get => (bool)GetValue(IsFieldCheckedProperty);
		set => SetValue(IsFieldCheckedProperty, value);
	}

	public bool IsEditable
	{
		get => (bool)GetValue(IsEditableProperty);
		set => SetValue(IsEditableProperty, value);
	}

	public bool IsLastField
	{
		get => (bool)GetValue(IsLastFieldProperty);
		set => SetValue(IsLastFieldProperty, value);
	}

	public bool IsGreenField
	{
		get => (bool)GetValue(IsGreenFieldProperty);
		set => SetValue(IsGreenFieldProperty, value);
	}

	/// <summary>
	/// The checkbox branch is checked first but needs ShowEditIcon false. An IsCheckbox field that
	/// still shows the edit icon runs the command instead. A read-only checkbox without an edit
	/// icon ignores the tap.
	/// </summary>
	private void OnTapped(object sender, EventArgs e)
	{
		if (IsCheckbox && !ShowEditIcon && IsEditable)
		{
			IsFieldChecked = !IsFieldChecked;
		}
		else if (ShowEditIcon)
		{
			// With no command bound, the null-conditional call yields null and "is true" treats it
			// as false, so nothing runs. A CanExecute of false also skips Execute.
			if (EditCommand?.CanExecute(CommandParameter) is true)
			{
				EditCommand.Execute(CommandParameter);
			}
		}
	}
}
