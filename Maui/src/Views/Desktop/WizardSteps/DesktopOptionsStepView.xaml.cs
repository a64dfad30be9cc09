/*
 * Code-behind for a wizard step that, when its view model raises ErrorRevealRequested for a
 * section, finds the child view bound to that section and highlights its native Windows element.
 * Handling the binding-context change moves the event subscription to the current view model.
 */
using System.Linq;

using Maui.Platforms.Windows.Helpers;
using Maui.Platforms.Windows.ViewModels.Steps;

using Microsoft.Maui.Controls;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopOptionsStepView : BaseWizardFlowView {
    private DesktopOptionsStepViewModel? viewModel;

    public DesktopOptionsStepView() {
        this.InitializeComponent();
    }

    protected override void OnBindingContextChanged() {
        base.OnBindingContextChanged();

        // Detaching first keeps a replaced view model from still calling this view.
        if (this.viewModel != null) {
            this.viewModel.ErrorRevealRequested -= this.OnErrorRevealRequested;
        }

        this.viewModel = this.BindingContext as DesktopOptionsStepViewModel;
        if (this.viewModel != null) {
            this.viewModel.ErrorRevealRequested += this.OnErrorRevealRequested;
        }
    }

    private void OnErrorRevealRequested(object? sender, DesktopOptionsSectionViewModel section) {
        // Pits sections are searched before the other sections, and the first view whose
        // BindingContext is that same section wins.
        View? view =
            this.PitsSectionsLayout.Children.Concat(this.SectionsLayout.Children)
                .OfType<View>()
                .FirstOrDefault(visualElement => visualElement.BindingContext == section);

        // Nothing is revealed if no view matched, the view has no handler yet, or its platform
        // view is not a FrameworkElement.
        if (view?.Handler?.PlatformView is Microsoft.UI.Xaml.FrameworkElement element) {
            QuestionErrorReveal.Reveal([element], this.ErrorHighlight);
        }
    }
}
