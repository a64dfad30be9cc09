/*
 * A content view whose only work is loading its XAML markup, parsed at runtime because compilation
 * is skipped.
 */
namespace Maui.Views.Desktop.WizardSteps;

[XamlCompilation(XamlCompilationOptions.Skip)]
public partial class DesktopUltimateEndProgressView : ContentView
{
    public DesktopUltimateEndProgressView() => InitializeComponent();
}
