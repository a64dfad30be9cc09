/*
 * Constructs the wizard-step content view and loads its compiled XAML layout.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.Desktop.WizardSteps;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DesktopUltimateEndProgressView : ContentView
{
    public DesktopUltimateEndProgressView()
    {
        // Named XAML elements stay unset until this call returns.
        InitializeComponent();
    }
}
