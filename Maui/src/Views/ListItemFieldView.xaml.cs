/*
 * A reusable MAUI view for one list row, with a title, a value, an option key and value, an error
 * flag, and edit and delete commands with their parameters, all as bindable properties that a
 * parent page can set or bind. Each CLR property only reads and writes its BindableProperty
 * through GetValue and SetValue, so values from XAML, bindings and code all go to the same store.
 * The constructor loads the view's markup.
 */
using ApplicationLogic.Enums;
using Microsoft.Maui.Graphics;
using System.Windows.Input;

namespace Maui.Views;

public partial class ListItemFieldView : ContentView
{
    /// <summary>
    /// String properties default to string.Empty rather than null, so their getters return an empty
    /// string until a value is set.
    /// </summary>
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(ListItemFieldView), string.Empty);
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(string), typeof(ListItemFieldView), string.Empty);
    /// <summary>
    /// Commands and their parameters default to null; ICommand from System.Windows.Input is the
    /// interface MAUI command bindings use.
    /// </summary>
    public static readonly BindableProperty EditCommandProperty = BindableProperty.Create(nameof(EditCommand), typeof(ICommand), typeof(ListItemFieldView), null);
    public static readonly BindableProperty DeleteCommandProperty = BindableProperty.Create(nameof(DeleteCommand), typeof(ICommand), typeof(ListItemFieldView), null);
    /// <summary>
    /// Typed object so any value, such as the row's own item, can be passed to the command.
    /// </summary>
    public static readonly BindableProperty DeleteCommandParameterProperty = BindableProperty.Create(nameof(DeleteCommandParameter), typeof(object), typeof(ListItemFieldView), null);
    public static readonly BindableProperty EditCommandParameterProperty = BindableProperty.Create(nameof(EditCommandParameter), typeof(object), typeof(ListItemFieldView), null);
    /// <summary>
    /// The default is false, so the unboxing cast in HasError's getter has a bool to read even when
    /// nothing was set.
    /// </summary>
    public static readonly BindableProperty HasErrorProperty = BindableProperty.Create(nameof(HasError), typeof(bool), typeof(ListItemFieldView), false);
    public static readonly BindableProperty OptionKeyProperty = BindableProperty.Create(nameof(OptionKey), typeof(string), typeof(ListItemFieldView), string.Empty);
    public static readonly BindableProperty OptionValueProperty = BindableProperty.Create(nameof(OptionValue), typeof(string), typeof(ListItemFieldView), string.Empty);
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
    public ICommand EditCommand
    {
        get => (ICommand)GetValue(EditCommandProperty);
        set => SetValue(EditCommandProperty, value);
    }
    public ICommand DeleteCommand
    {
        get => (ICommand)GetValue(DeleteCommandProperty);
        set => SetValue(DeleteCommandProperty, value);
    }
    public object DeleteCommandParameter
    {
        get => GetValue(DeleteCommandParameterProperty);
        set => SetValue(DeleteCommandParameterProperty, value);
    }
    public object EditCommandParameter
    {
        get => GetValue(EditCommandParameterProperty);
        set => SetValue(EditCommandParameterProperty, value);
    }
    public bool HasError
    {
        get => (bool)GetValue(HasErrorProperty);
        set => SetValue(HasErrorProperty, value);
    }
    public string OptionKey
    {
        get => (string)GetValue(OptionKeyProperty);
        set => SetValue(OptionKeyProperty, value);
    }
    public string OptionValue
    {
        get => (string)GetValue(OptionValueProperty);
        set => SetValue(OptionValueProperty, value);
    }
    public ListItemFieldView()
	{
		// Builds the child elements declared in the XAML.
		InitializeComponent();
    }
}
