/*
 * A vertical stack layout view whose only member of its own is a bindable boolean, ShowDivider,
 * which defaults to true.
 */
using Maui.Behaviors;
using Maui.Extensions;
using Maui.ViewModels.Login;
using SharedInterface.Resources.Translations.Modals;

namespace Maui.Views.Login;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LoginGoogleView : VerticalStackLayout
{
    /// <summary>
    /// Registered as a bindable property so a view model can set the flag through a one-way
    /// binding; if nothing sets it, it reads true.
    /// </summary>
    public static readonly BindableProperty ShowDividerProperty = BindableProperty.Create(nameof(ShowDivider), typeof(bool), typeof(LoginGoogleView), defaultValue: true, defaultBindingMode: BindingMode.OneWay);

    public LoginGoogleView()
    {
        // Builds the view from its compiled XAML; named child elements are null until this runs.
        InitializeComponent();
    }

    /// <summary>
    /// Stored through the bindable property rather than a field, so bindings see each change.
    /// </summary>
    public bool ShowDivider
    {
        get => (bool)GetValue(ShowDividerProperty);
        set => SetValue(ShowDividerProperty, value);
    }
}
