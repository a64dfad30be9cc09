using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.WizardSteps;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class QuestionFieldView : Microsoft.Maui.Controls.ContentView
{
    /// <summary>
    /// Layout is defined in markup; XAML compilation validates it at build time.
    /// </summary>
    public QuestionFieldView()
    {
        // Must run first so named elements exist before anything uses them.
        InitializeComponent();
    }
}
