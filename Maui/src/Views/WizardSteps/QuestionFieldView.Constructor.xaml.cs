/*
 * Constructs the question field view from its XAML markup.
 */
using Maui.Controls;
using Maui.ViewModels.Wizard;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;

namespace Maui.Views.WizardSteps;

public partial class QuestionFieldView : ContentView
{
	public QuestionFieldView()
	{
		// Builds the XAML-declared elements, so named fields are set only after this call.
		InitializeComponent();
	}
}
