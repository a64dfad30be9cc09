using ApplicationLogic.Services.Navigation;
using ApplicationLogic.ViewModels.WizardViewModels;
using Maui.Infrastructure;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopOptionsStepView : BaseWizardFlowView
{
}
