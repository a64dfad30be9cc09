/*
 * Code-behind for the XAML-compiled QuestionMonthSelectorView; its constructor only loads the
 * XAML-defined content through InitializeComponent.
 */
using Maui.ViewModels.Wizard;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.WizardSteps;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class QuestionMonthSelectorView : ContentView
{
    public QuestionMonthSelectorView()
    {
        InitializeComponent();
    }
}
