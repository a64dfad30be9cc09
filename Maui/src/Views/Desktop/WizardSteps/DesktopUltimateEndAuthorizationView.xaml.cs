namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Vista de escritorio que muestra el resumen de autorización con datos
/// extendidos (Identificador, Nombre, Fecha de nacimiento, Ingreso).
/// </summary>
public partial class DesktopUltimateEndAuthorizationView : ContentView
{
    /// <summary>
    /// All layout and bindings live in the XAML; the binding context must be an
    /// UltimateEndAuthorizationItem.
    /// </summary>
    public DesktopUltimateEndAuthorizationView() => InitializeComponent();
}
