using Maui.ViewModels.Steps;

namespace Maui.Views.WizardSteps;

/// <summary>
/// Base content view for wizard steps. Subclass and call InitializeComponent in XAML.
/// </summary>
public partial class BaseWizardFlowView : ContentView
{
    /// <summary>
    /// Gets the view model associated with the current wizard step.
    /// </summary>
    protected IWizardStepViewModel? ViewModel => BindingContext as IWizardStepViewModel;
}
