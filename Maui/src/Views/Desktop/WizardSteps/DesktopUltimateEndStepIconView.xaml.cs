/*
 * A MAUI content view that holds a step tile's state, number text and small-size flag as one-way
 * bindable properties, with their defaults set at registration.
 */
namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopUltimateEndStepIconView : ContentView
{
    /// <summary>
    /// With no binding or assignment, State reads as Pending.
    /// </summary>
    public static readonly BindableProperty StateProperty = BindableProperty.Create(
        nameof(State),
        typeof(SharedInterface.Enums.UltimateEndTileState),
        typeof(DesktopUltimateEndStepIconView),
        SharedInterface.Enums.UltimateEndTileState.Pending,
        BindingMode.OneWay);

    /// <summary>
    /// Defaults to an empty string rather than null, so an unset Number reads as empty text.
    /// </summary>
    public static readonly BindableProperty NumberProperty = BindableProperty.Create(
        nameof(Number),
        typeof(string),
        typeof(DesktopUltimateEndStepIconView),
        string.Empty,
        BindingMode.OneWay);

    public static readonly BindableProperty IsSmallProperty = BindableProperty.Create(
        nameof(IsSmall),
        typeof(bool),
        typeof(DesktopUltimateEndStepIconView),
        false,
        BindingMode.OneWay);

    public SharedInterface.Enums.UltimateEndTileState State
    {
        // GetValue returns the stored object, or the registered default when unset, so the cast
        // needs no null check.
        get => (SharedInterface.Enums.UltimateEndTileState)GetValue(StateProperty);
        set => SetValue(StateProperty, value);
    }

    public string Number
    {
        get => (string)GetValue(NumberProperty);
        set => SetValue(NumberProperty, value);
    }

    public bool IsSmall
    {
        get => (bool)GetValue(IsSmallProperty);
        set => SetValue(IsSmallProperty, value);
    }

    public DesktopUltimateEndStepIconView()
    {
        // Builds the child elements declared in the paired XAML markup.
        InitializeComponent();
    }
}
