/*
 * Builds the XAML-defined layout of a wizard step page, then binds it to the license agreement
 * step view model passed in.
 */
using ApplicationLogic.Enums;
using Maui.ViewModels.Steps;

namespace Maui.Views.WizardSteps;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LicenseAgreementView : BaseWizardFlowView
{
    public LicenseAgreementView(LicenseAgreementStepViewModel licenseAgreementStepViewModel)
    {
        InitializeComponent();
        BindingContext = licenseAgreementStepViewModel;
    }

}
