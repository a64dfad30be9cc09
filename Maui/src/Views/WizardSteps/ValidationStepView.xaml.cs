using System;
using Maui.Converters;
using Maui.ViewModels.Steps;
using Maui.ViewModels.Wizard;
using Microsoft.Maui.Controls;

namespace Maui.Views.WizardSteps;

/// <summary>
/// UI for step that display the results of validation
/// </summary>
public partial class ValidationStepView : BaseWizardFlowView
{
    /// <summary>
    /// Constructor with View Model
    /// </summary>
    /// <param name="viewModel"></param>
    public ValidationStepView( ValidationStepViewModel viewModel )
    {
        // InitializeComponent must run before BindingContext is set so the XAML bindings exist
        // when the view model is attached; the tap handlers later read this BindingContext as
        // ValidationStepViewModel and do nothing if it is anything else.
        InitializeComponent();
        // Each error row's buttons inherit their own ValidationErrorViewModel as context, which
        // the handlers cast to find the error to ignore or fix.
        BindingContext = viewModel;
    }

    /// <summary>
    /// Handler for ingore button clicked
    /// </summary>
    private async void OnIgnoreErrorClicked(object sender, EventArgs e)
    {
        // Get context from sender (button)
        if (sender is View view && view.BindingContext is ValidationErrorViewModel validationError)
        {
            // Get ViewModel
            if (BindingContext is ValidationStepViewModel viewModel)
            {
                // Ignore error
                await viewModel.IgnoreErrorAsync( validationError );
            }
        }
    }

    /// <summary>
    /// Handler for fix button clicked
    /// </summary>
    private async void OnFixErrorClicked(object sender, EventArgs e)
    {
        // Get context from sender (button)
        if (sender is View view && view.BindingContext is ValidationErrorViewModel validationError)
        {
            // Get ViewModel
            if (BindingContext is ValidationStepViewModel viewModel)
            {
                // Fix error
                await viewModel.FixErrorAsync( validationError );
            }
        }
    }
}
