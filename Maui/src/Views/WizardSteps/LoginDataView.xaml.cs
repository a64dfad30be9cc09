/*
 * Wizard step page whose compiled XAML binds to the login-data step view model it receives.
 */
using Maui.ViewModels.Steps;

namespace Maui.Views.WizardSteps;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LoginDataView : BaseWizardFlowView
{

    public LoginDataView(LoginDataStepViewModel viewModel)
    {
        InitializeComponent();
        // Assigned after InitializeComponent, so the loaded XAML's bindings resolve against this
        // view model.
        BindingContext = viewModel;
    }
}
