/*
 * Shows an ApiMessage and derives two read-only display values from it for the XAML layout.
 * Setting Message, usually through a binding, runs OnMessageChanged, which recomputes IsInfo and
 * then IconType. ActionCommand is only stored for the layout to bind to.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;

namespace Maui.Views;

public partial class ApiMessageView : ContentView
{
    public static readonly BindableProperty MessageProperty =
        BindableProperty.Create(nameof(Message), typeof(ApiMessage?), typeof(ApiMessageView), null, BindingMode.OneWay, propertyChanged: OnMessageChanged);

    public static readonly BindableProperty ActionCommandProperty =
        BindableProperty.Create(nameof(ActionCommand), typeof(ICommand), typeof(ApiMessageView), null, BindingMode.OneWay);

    /// <summary>
    /// Only this class holds the key, so bindings can read IsInfo through IsInfoProperty but cannot
    /// write it.
    /// </summary>
    private static readonly BindablePropertyKey IsInfoPropertyKey =
        BindableProperty.CreateReadOnly(nameof(IsInfo), typeof(bool), typeof(ApiMessageView), false);
    
    public static readonly BindableProperty IsInfoProperty = IsInfoPropertyKey.BindableProperty;

    private static readonly BindablePropertyKey IconTypePropertyKey =
        BindableProperty.CreateReadOnly(nameof(IconType), typeof(IconType), typeof(ApiMessageView), IconType.ExclamationCircle);
    
    public static readonly BindableProperty IconTypeProperty = IconTypePropertyKey.BindableProperty;

    [SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "<Oczekuje>")]
    public ApiMessageView()
    {
        InitializeComponent();
    }

    public ApiMessage? Message
    {
        get => (ApiMessage?)GetValue(MessageProperty);
        set => SetValue(MessageProperty, value);
    }

    public ICommand ActionCommand
    {
        get => (ICommand)GetValue(ActionCommandProperty);
        set => SetValue(ActionCommandProperty, value);
    }

    public bool IsInfo
    {
        get => (bool)GetValue(IsInfoProperty);
        private set => SetValue(IsInfoPropertyKey, value);
    }

    public IconType IconType
    {
        get => (IconType)GetValue(IconTypeProperty);
        private set => SetValue(IconTypePropertyKey, value);
    }

    [SuppressMessage("Style", "IDE0008:Use explicit type", Justification = "<Oczekuje>")]
    private static void OnMessageChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var control = (ApiMessageView)bindable;
        // A null Message fails the pattern match and gives false, so clearing the message returns
        // the view to its non-info state.
        control.IsInfo = newValue is ApiMessage m && m.Severity == ApiMessageSeverity.Info;
        // This reads the IsInfo value set just above, so it must run second. Info severity gives
        // CheckCircleGreen; any other severity or null gives ExclamationCircle, which matches the
        // property's default.
        control.IconType = control.IsInfo ? IconType.CheckCircleGreen : IconType.ExclamationCircle;
    }
}
