/*
 * Unload handler that hands cleanup to the view's bound question-field view model, after writing a
 * debug trace.
 */
using CommunityToolkit.Mvvm.Messaging;
using Maui.Controls;
using Maui.ViewModels.Wizard;
using ApplicationLogic.Enums;

namespace Maui.Views.WizardSteps;

public partial class QuestionFieldView : ContentView
{
    private void OnUnloaded(object? sender, EventArgs e)
    {
        // A null or any other kind of binding context is skipped without cleanup.
        if (BindingContext is QuestionFieldViewModel vm)
        {
            System.Diagnostics.Debug.WriteLine($"[QuestionFieldView] Cleaning up ViewModel {vm.WizardLabel} and children");
            vm.Cleanup();
        }
    }
}
