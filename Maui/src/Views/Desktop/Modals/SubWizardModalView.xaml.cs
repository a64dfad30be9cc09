/*
 * Hosts one step of a sub-wizard in a modal and fits the footer buttons to that step's view model.
 * SetStepView swaps in a new step view and detaches handlers from the old one. It then
 * re-subscribes to the new view model's ModeChanged and BusyChanged events. ApplyTaxPayerFooter
 * points Cancel and Save either at the TaxPayer step's own commands or at bindings on the page
 * view model, and it runs again whenever that step's mode changes.
 */
using System.Linq;
using Maui.Behaviors;
using Maui.ViewModels.Steps;
using SharedInterface.Resources.Translations;

namespace Maui.Views.Desktop.Modals;

public partial class SubWizardModalView : Grid
{
    private ISelfCompletingStepViewModel? selfCompletingStepViewModel;
    private ITaxPayerFormStepViewModel? taxPayerStepViewModel;

    public SubWizardModalView(object bindingContext)
    {
        InitializeComponent();
        BindingContext = bindingContext;
    }

    public void SetStepView(View newView)
    {
        var oldView = StepContent.Content;

        if (oldView is not null)
        {
            // The content is cleared before disconnecting, so the old view leaves the tree first;
            // DisconnectHandler then walks through it recursively.
            StepContent.Content = null;
            DisconnectHandler(oldView);
        }

        StepContent.Content = newView;

        if (taxPayerStepViewModel is not null)
        {
            // Unsubscribing from the previous view model first keeps one handler per event;
            // without it, each swap would add another subscription.
            taxPayerStepViewModel.ModeChanged -= OnTaxPayerStepModeChanged;
        }

        taxPayerStepViewModel = (newView as BindableObject)?.BindingContext as ITaxPayerFormStepViewModel;
        if (taxPayerStepViewModel is not null)
        {
            taxPayerStepViewModel.ModeChanged += OnTaxPayerStepModeChanged;
        }

        ApplyTaxPayerFooter();

        if (selfCompletingStepViewModel is not null)
        {
            selfCompletingStepViewModel.BusyChanged -= OnStepBusyChanged;
        }

        selfCompletingStepViewModel = (newView as BindableObject)?.BindingContext as ISelfCompletingStepViewModel;
        if (selfCompletingStepViewModel is not null)
        {
            selfCompletingStepViewModel.BusyChanged += OnStepBusyChanged;
        }

        // Informational steps (no fields) only get the OK button; data-capture steps get
        // Cancel + Save. A self-completing step shows just Cancel.
        var isInformational = IsInformational(newView?.BindingContext);
        OkButton.IsVisible = isInformational;
        CancelButton.IsVisible = !isInformational;
        SaveButton.IsVisible = selfCompletingStepViewModel is null && !isInformational;
        // When the step is not self-completing, the null-conditional yields null, so `!= true`
        // leaves Cancel enabled.
        CancelButton.IsEnabled = selfCompletingStepViewModel?.IsBusy != true;
    }

    private static bool IsInformational(object? stepViewModel)
    {
        // A null or empty Questions list counts as not informational. For example, two questions
        // whose Fields are both empty give true, while any question with a field gives false.
        return stepViewModel is WizardStepViewModel step &&
            step.Questions is { Count: > 0 } &&
            step.Questions.All(question => question.Fields.Count == 0);
    }

    private void OnTaxPayerStepModeChanged(object? sender, EventArgs e)
    {
        ApplyTaxPayerFooter();
    }

    /// <summary>
    /// Shows Clear Form for the TaxPayer step outside list mode and wires the Cancel/Save footer.
    /// </summary>
    private void ApplyTaxPayerFooter()
    {
        // True only when a TaxPayer step is present and not in list mode; with no TaxPayer step,
        // Clear Form is hidden and its command is null.
        var isListMode = taxPayerStepViewModel is not null && !taxPayerStepViewModel.IsListMode;
        ClearFormButton.IsVisible = isListMode;
        ClearFormButton.Command = taxPayerStepViewModel?.ClearFormCommand;

        if (taxPayerStepViewModel is { IsEditMode: true } tinStep)
        {
            CancelButton.Command = tinStep.CancelEditCommand;
        }
        else
        {
            // Outside edit mode, Cancel binds by name through the modal's BindingContext, so it
            // follows whatever page view model is set there.
            CancelButton.SetBinding(Button.CommandProperty, nameof(WizardFlowPageViewModel.CancelSubWizardCommand));
        }

        if (taxPayerStepViewModel is not null)
        {
            SaveButton.Command = taxPayerStepViewModel.SaveCommand;
        }
        else
        {
            SaveButton.SetBinding(Button.CommandProperty, nameof(WizardFlowPageViewModel.SaveSubWizardCommand));
        }
    }

    private void OnStepBusyChanged(object? sender, bool isBusy)
    {
        CancelButton.IsEnabled = !isBusy;
    }

    private static void DisconnectHandler(IView view)
    {
        if (view.Handler is not null)
        {
            // The parent is disconnected first, then each IView child depth-first.
            view.Handler.DisconnectHandler();
        }

        if (view is not IVisualTreeElement treeElement)
        {
            return;
        }

        foreach (var child in treeElement.GetVisualChildren())
        {
            if (child is IView childView)
            {
                DisconnectHandler(childView);
            }
        }
    }
}
