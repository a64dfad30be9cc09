/*
 * A vertical stack layout with a bindable string Error property, which defaults to null and binds
 * one-way, so XAML markup can bind an error message into it.
 */
namespace Maui.Views.Login;

public partial class LoginFieldErrorView : VerticalStackLayout
{
    public LoginFieldErrorView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The registered name "Error" matches the Error wrapper property below, which reads and writes
    /// through this field.
    /// </summary>
    public static readonly BindableProperty ErrorProperty =
        BindableProperty.Create(
                    "Error",
                    typeof(string),
                    typeof(LoginFieldErrorView),
                    default(string),
                    defaultValueCreator: default,
                    propertyChanged: default,
                    validateValue: default,
                    coerceValue: default,
                    defaultBindingMode: BindingMode.OneWay);

    public string Error
    {
        get => (string)GetValue(ErrorProperty);
        set => SetValue(ErrorProperty, value);
    }
}
