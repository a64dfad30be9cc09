/*
 * Code-behind for a ContentView whose layout is declared in XAML.
 */
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopIncomeHelpView : ContentView
{
  public DesktopIncomeHelpView()
  {
    // Builds the XAML-declared controls; named elements are null until this runs.
    InitializeComponent();
  }
}
