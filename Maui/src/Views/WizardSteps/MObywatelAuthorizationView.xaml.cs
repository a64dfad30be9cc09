/*
 * Creates a wizard step page whose XAML bindings use the injected step view model.
 */
using Maui.ViewModels.Steps;

namespace Maui.Views.WizardSteps;

public partial class MObywatelAuthorizationView : BaseWizardFlowView
{
    public MObywatelAuthorizationView(MObywatelAuthorizationStepViewModel viewModel)
    {
        InitializeComponent();
        // Set after InitializeComponent so the loaded XAML bindings resolve against it.
        BindingContext = viewModel;
    }
}
