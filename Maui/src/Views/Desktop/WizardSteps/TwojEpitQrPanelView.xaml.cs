/*
 * Content view with no logic of its own; its controls come from paired XAML markup.
 */
namespace Maui.Views.Desktop.WizardSteps;

using Microsoft.Maui.Controls;

public partial class TwojEpitQrPanelView : ContentView
{
	public TwojEpitQrPanelView()
	{
		// Builds the XAML-declared controls; named elements are null before this runs.
		this.InitializeComponent();
	}
}
