/*
 * Wizard page for the PDF step, building its XAML layout and binding it to the supplied view
 * model.
 */
using ApplicationLogic.Enums;
using Maui.ViewModels.Steps;
using Maui.Views.Selectors;

namespace Maui.Views.WizardSteps;

public partial class PdfStepView : BaseWizardFlowView
{
    public PdfStepView(PdfStepViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
