/*
 * Content view exposing a bindable IsInset flag, false by default and bound one-way, alongside its
 * XAML-built layout.
 */
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopUltimateEndTransferView : ContentView
{
    public static readonly BindableProperty IsInsetProperty = BindableProperty.Create(
        nameof(IsInset),
        typeof(bool),
        typeof(DesktopUltimateEndTransferView),
        false,
        BindingMode.OneWay);

    public bool IsInset
    {
        // Reads the bindable property store, so values set through bindings or styles show up
        // here.
        get => (bool)GetValue(IsInsetProperty);
        set => SetValue(IsInsetProperty, value);
    }

    public DesktopUltimateEndTransferView()
    {
        InitializeComponent();
    }
}
