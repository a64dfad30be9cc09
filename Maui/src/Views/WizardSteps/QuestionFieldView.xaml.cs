using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.WizardSteps;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class QuestionFieldView : Microsoft.Maui.Controls.ContentView
{
}
