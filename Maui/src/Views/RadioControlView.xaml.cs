/*
 * Declares three two-way bindable properties for a radio control (Text, ErrorMessage and HasError)
 * and ties the control's accessibility description to Text, so screen readers announce the same
 * text.
 */
using System.Diagnostics.CodeAnalysis;

namespace Maui.Views;

public partial class RadioControlView
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(
    "Text",
    typeof(string),
    typeof(RadioControlView),
    string.Empty,
    BindingMode.TwoWay);

    public static readonly BindableProperty ErrorMessageProperty = BindableProperty.Create(
    "ErrorMessage",
    typeof(string),
    typeof(RadioControlView),
    string.Empty,
    BindingMode.TwoWay);
    /// <summary>
    /// Kept apart from ErrorMessage, since setting a message does not set this flag here.
    /// </summary>
    public static readonly BindableProperty HasErrorProperty = BindableProperty.Create(
        "HasError",
        typeof(bool),
        typeof(RadioControlView),
        false,
        BindingMode.TwoWay);
    public RadioControlView()
    {
        InitializeComponent();
        // Using the control itself as the source keeps the semantic description following every
        // later change to Text, not just its value at construction.
        this.SetBinding(SemanticProperties.DescriptionProperty, static (RadioControlView view) => view.Text, source: this);
    }
    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
    public string ErrorMessage
    {
        get => (string)GetValue(ErrorMessageProperty);
        set => SetValue(ErrorMessageProperty, value);
    }

    public bool HasError
    {
        get => (bool)GetValue(HasErrorProperty);
        set => SetValue(HasErrorProperty, value);
    }
}
