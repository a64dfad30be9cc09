/*
 * Code-behind for a MAUI content view whose layout comes from paired XAML.
 */
namespace Maui.Views.Desktop.WizardSteps;

public partial class TwojEpitCredentialsFormView : Microsoft.Maui.Controls.ContentView
{
	public TwojEpitCredentialsFormView()
	{
		// Builds the XAML-defined controls; named elements are null until this runs.
		InitializeComponent();
	}
}
