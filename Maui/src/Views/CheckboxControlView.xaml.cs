/*
 * Implements a checkbox-style view whose state and appearance come entirely from bindable
 * properties: label text and color, checked and locked flags, an error message and error/help
 * flags, a sub type, and commands for showing help and errors. Its one behavior of its own is
 * ToggleCommand, which flips IsChecked. Because IsChecked binds two-way by default, a toggle also
 * writes back to whatever the property is bound to. The help and error commands default to null
 * and are supplied by the consumer.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Maui.Views;

public partial class CheckboxControlView : ContentView
{
    public CheckboxControlView()
    {
        // The command is created before InitializeComponent so that any binding resolved while the
        // component loads reads the command rather than null. The get-only property raises no
        // change notification, so a later assignment would not reach such bindings.
        this.ToggleCommand = new Command(new Action(() =>
        {
            // The assignment goes through SetValue, so with the two-way default a false becomes
            // true both here and in the bound source.
            IsChecked = !IsChecked;
        }));

        this.InitializeComponent();
    }
    
    /// <summary>
    /// Get-only and assigned once in the constructor, so the same command instance serves for the
    /// lifetime of the view.
    /// </summary>
    public ICommand ToggleCommand { get; }
    
    /// <summary>
    /// Defaults to an empty string rather than null, so readers of Text get a string until
    /// something is bound.
    /// </summary>
    public static readonly BindableProperty TextProperty =
        BindableProperty.Create(
            nameof(Text),
            typeof(string),
            typeof(CheckboxControlView),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.OneWay);

    /// <summary>
    /// Two-way is the default mode, so a plain binding to IsChecked receives the toggles from
    /// ToggleCommand without stating a mode.
    /// </summary>
    public static readonly BindableProperty IsCheckedProperty =
        BindableProperty.Create(
            nameof(IsChecked),
            typeof(bool),
            typeof(CheckboxControlView),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay);

    public static readonly BindableProperty ErrorMessageProperty =
        BindableProperty.Create(
            nameof(ErrorMessage),
            typeof(string),
            typeof(CheckboxControlView),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.OneWay);
    
    public static readonly BindableProperty SubTypeProperty =
        BindableProperty.Create(
            nameof(SubType),
            typeof(string),
            typeof(CheckboxControlView),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty IsLockedProperty =
        BindableProperty.Create(
            nameof(IsLocked),
            typeof(bool),
            typeof(CheckboxControlView),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay);
    
    
    /// <summary>
    /// Kept separate from ErrorMessage and not derived from it, so the consumer sets the flag and
    /// the message independently.
    /// </summary>
    public static readonly BindableProperty HasErrorProperty =
        BindableProperty.Create(
            nameof(HasError),
            typeof(bool),
            typeof(CheckboxControlView),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay);
    
    public static readonly BindableProperty HasHelpProperty =
        BindableProperty.Create(
            nameof(HasHelp),
            typeof(bool),
            typeof(CheckboxControlView),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay);

    /// <summary>
    /// Defaults to null, so this view supplies no help action of its own.
    /// </summary>
    public static readonly BindableProperty ShowHelpCommandProperty =
        BindableProperty.Create(
            nameof(ShowHelpCommand),
            typeof(ICommand),
            typeof(CheckboxControlView),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);
    
    public static readonly BindableProperty ShowErrorCommandProperty =
        BindableProperty.Create(
            nameof(ShowErrorCommand),
            typeof(ICommand),
            typeof(CheckboxControlView),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);
    
    /// <summary>
    /// Colors.Black is passed positionally as the default value, so unbound text renders black.
    /// </summary>
    public static readonly BindableProperty TextColorProperty =
        BindableProperty.Create(
            nameof(TextColor),
            typeof(Color),
            typeof(CheckboxControlView),
            Colors.Black,
            defaultBindingMode: BindingMode.OneWay);
    
    public string Text
    {
        get => (string)this.GetValue(TextProperty);
        set => this.SetValue(TextProperty, value);
    }
    
    public Color TextColor
    {
        // The cast matches the Color type registered for TextColorProperty.
        get => (Color) this.GetValue(CheckboxControlView.TextColorProperty);
        set => this.SetValue(CheckboxControlView.TextColorProperty, value);
    }

    public bool IsChecked
    {
        get => (bool)this.GetValue(IsCheckedProperty);
        set => this.SetValue(IsCheckedProperty, value);
    }
    
    public string ErrorMessage
    {
        get => (string)this.GetValue(ErrorMessageProperty);
        set => this.SetValue(ErrorMessageProperty, value);
    }
    
    public string SubType
    {
        get => (string)this.GetValue(SubTypeProperty);
        set => this.SetValue(SubTypeProperty, value);
    }
    
    public bool IsLocked
    {
        get => (bool)this.GetValue(IsLockedProperty);
        set => this.SetValue(IsLockedProperty, value);
    }
    
    public bool HasError
    {
        get => (bool)this.GetValue(HasErrorProperty);
        set => this.SetValue(HasErrorProperty, value);
    }
    
    public bool HasHelp
    {
        get => (bool)this.GetValue(HasHelpProperty);
        set => this.SetValue(HasHelpProperty, value);
    }
    
    public ICommand ShowHelpCommand
    {
        get => (ICommand)this.GetValue(ShowHelpCommandProperty);
        set => this.SetValue(ShowHelpCommandProperty, value);
    }
    
    public ICommand ShowErrorCommand
    {
        get => (ICommand)this.GetValue(ShowErrorCommandProperty);
        set => this.SetValue(ShowErrorCommandProperty, value);
    }
}
