/*
 * Code-behind for a desktop wizard view built from its XAML markup.
 */
namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopUltimateEndSummaryView : ContentView
{
    public DesktopUltimateEndSummaryView()
    {
        // Creates the elements declared in the XAML before the view is used.
        InitializeComponent();
    }
}
