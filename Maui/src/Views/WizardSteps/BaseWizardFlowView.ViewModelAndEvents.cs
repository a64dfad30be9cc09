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

    /// <summary>
    /// Subscribes the view's own event handlers; called each time the view is loaded.
    /// </summary>
    protected virtual void SubscribeEvents()
    {
    }

    /// <summary>
    /// Undoes <see cref="SubscribeEvents"/>; called each time the view is unloaded.
    /// </summary>
    protected virtual void UnsubscribeEvents()
    {
    }
}
