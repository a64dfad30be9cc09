/*
 * Focuses the name input when the bound send-and-print step view model raises its name-focus
 * request. Each binding-context change moves the handler from the previous view model to the new
 * one.
 */
using System;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopSendAndPrintStepView : BaseWizardFlowView
{
	private SendAndPrintStepViewModel viewModel;
	protected override void OnBindingContextChanged()
	{
		base.OnBindingContextChanged();
		var previousViewModel = viewModel;
		viewModel = BindingContext as SendAndPrintStepViewModel;
		// Unsubscribing here stops a replaced view model from still moving focus in this view.
		if (previousViewModel != null)
		{
			previousViewModel.NameFocusRequested -= new EventHandler(this.OnNameFocusRequested);
		}
		if (viewModel == null) return;
		viewModel.NameFocusRequested += new EventHandler(this.OnNameFocusRequested);
	}
	void OnNameFocusRequested(object sender, EventArgs e)
	{
		// Focus is posted to the dispatcher after focusDelay instead of being set inside the
		// event.
		Dispatcher.DispatchDelayed(focusDelay, () =>
		{
			NameInput.Focus();
			return;
		});
	}
}
