/*
 * MAUI content view whose constructor only loads its XAML-declared layout.
 */
namespace Maui.Views.Desktop.WizardSteps;
public partial class DesktopUltimateEndPanelView : ContentView
{
    /// <summary>
    /// InitializeComponent must run first, or the XAML-declared controls stay unbuilt.
    /// </summary>
    public DesktopUltimateEndPanelView()
    { InitializeComponent(); }
}
