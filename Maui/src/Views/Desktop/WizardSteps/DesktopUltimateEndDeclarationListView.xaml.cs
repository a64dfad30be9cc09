/*
 * Code-behind for a content view built from its XAML markup.
 */
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopUltimateEndDeclarationListView : ContentView
{
    public DesktopUltimateEndDeclarationListView()
    {
        // Creates the controls declared in the XAML; without it the view stays empty.
        InitializeComponent();
    }
}
