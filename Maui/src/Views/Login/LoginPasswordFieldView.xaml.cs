/*
 * A composite password field for the login screen that publishes its label, text, placeholder,
 * error message, reveal flag and three commands as bindable properties. Text is two-way bound, so
 * typed input flows back to the bound source. Both a change of Error and a focus change on the
 * entry end in UpdateFocusState. That method hands the border, the entry's focus state and an "has
 * error" flag to a shared helper, so the border style always reflects the latest of the two.
 */
using ApplicationLogic.Enums;
using CommunityToolkit.Maui.Converters;

namespace Maui.Views.Login;

public partial class LoginPasswordFieldView : VerticalStackLayout
{
    public static readonly BindableProperty LabelProperty =
        BindableProperty.Create(nameof(Label), typeof(string), typeof(LoginPasswordFieldView), string.Empty, BindingMode.OneWay);

    /// <summary>
    /// Text is the only two-way property here, which is what carries the entered password back to
    /// the bound source. Its default is an empty string rather than null.
    /// </summary>
    public static readonly BindableProperty TextProperty =
        BindableProperty.Create(nameof(Text), typeof(string), typeof(LoginPasswordFieldView), string.Empty, BindingMode.TwoWay);

    public static readonly BindableProperty PlaceholderProperty =
        BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(LoginPasswordFieldView), null, BindingMode.OneWay);

    /// <summary>
    /// The change callback restyles the border as soon as a validation message appears or clears,
    /// even when focus has not moved.
    /// </summary>
    public static readonly BindableProperty ErrorProperty =
        BindableProperty.Create(nameof(Error), typeof(string), typeof(LoginPasswordFieldView), null, BindingMode.OneWay, propertyChanged: OnErrorChanged);

    /// <summary>
    /// Nothing in this class sets IsRevealed. It changes only through its binding or a caller.
    /// </summary>
    public static readonly BindableProperty IsRevealedProperty =
        BindableProperty.Create(nameof(IsRevealed), typeof(bool), typeof(LoginPasswordFieldView), false, BindingMode.OneWay);

    public static readonly BindableProperty ToggleCommandProperty =
        BindableProperty.Create(nameof(ToggleCommand), typeof(System.Windows.Input.ICommand), typeof(LoginPasswordFieldView), null, BindingMode.OneWay);

    public static readonly BindableProperty BlurredCommandProperty =
        BindableProperty.Create(nameof(BlurredCommand), typeof(System.Windows.Input.ICommand), typeof(LoginPasswordFieldView), null, BindingMode.OneWay);

    public static readonly BindableProperty ReturnCommandProperty =
        BindableProperty.Create(nameof(ReturnCommand), typeof(System.Windows.Input.ICommand), typeof(LoginPasswordFieldView), null, BindingMode.OneWay);

    public LoginPasswordFieldView()
    {
        InitializeComponent();
    }

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public string Placeholder
    {
        get => (string)GetValue(PlaceholderProperty);
        set => SetValue(PlaceholderProperty, value);
    }

    public string Error
    {
        get => (string)GetValue(ErrorProperty);
        set => SetValue(ErrorProperty, value);
    }

    public bool IsRevealed
    {
        get => (bool)GetValue(IsRevealedProperty);
        set => SetValue(IsRevealedProperty, value);
    }

    public System.Windows.Input.ICommand ToggleCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(ToggleCommandProperty);
        set => SetValue(ToggleCommandProperty, value);
    }

    public System.Windows.Input.ICommand BlurredCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(BlurredCommandProperty);
        set => SetValue(BlurredCommandProperty, value);
    }

    public System.Windows.Input.ICommand ReturnCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(ReturnCommandProperty);
        set => SetValue(ReturnCommandProperty, value);
    }

    private static void OnErrorChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        // Guards the static callback, which receives the owner as a plain BindableObject.
        if (bindable is not LoginPasswordFieldView view)
        {
            return;
        }

        view.UpdateFocusState();
    }

    /// <summary>
    /// Public so a containing page can move the caret into the entry.
    /// </summary>
    public void FocusInput() => PasswordEntry.Focus();

    private void OnPasswordFocusChanged(object? sender, FocusEventArgs e) => UpdateFocusState();

    /// <summary>
    /// Null and empty Error both count as no error. For example, a focused entry with Error
    /// "Required" calls Apply(InputBorder, true, true).
    /// </summary>
    private void UpdateFocusState()
    {
        Helpers.InputFocusStates.Apply(InputBorder, PasswordEntry.IsFocused, !string.IsNullOrEmpty(Error));
    }
}
