/*
 * Code-behind for a wizard step view that binds the injected view model and clears one cached
 * entry on tap.
 */
using Maui.Abstraction;
using Maui.ViewModels.Steps;
using Microsoft.Maui.Controls;

namespace Maui.Views.WizardSteps;

public partial class OptionsStepView : BaseWizardFlowView
{
    private readonly IMemoryCache memoryCache;

    public OptionsStepView(OptionsStepViewModel optionsStepViewModel, IMemoryCache memoryCache)
    {
        InitializeComponent();
        BindingContext = optionsStepViewModel;
        this.memoryCache = memoryCache;
    }

    private void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
    {
        // Later lookups of this key miss until something stores it again.
        memoryCache.Remove("ocrFormData");
    }
}
