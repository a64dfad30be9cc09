/*
 * Code-behind for a MAUI content view whose constructor only builds its XAML-declared layout.
 */
#nullable disable
namespace Maui.Views.Desktop.WizardSteps
{
    public partial class DesktopUltimateEndTimelineView : Microsoft.Maui.Controls.ContentView
    {
        public DesktopUltimateEndTimelineView()
        {
            InitializeComponent();
        }
    }
}
