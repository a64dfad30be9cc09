/*
 * A MAUI content view whose constructor only builds its XAML-declared layout.
 */
namespace Maui.Views.Desktop.WizardSteps {
    public partial class DesktopSendAndPrintPersonView : Microsoft.Maui.Controls.ContentView {
        public DesktopSendAndPrintPersonView() {
            InitializeComponent();
        }
    }
}
