/*
 * Binds a wizard step page to its view model and, when the view model raises an error-reveal
 * request, finds the native Windows list containers for the given fields and hands them to a
 * highlight helper.
 */
using ApplicationLogic.Models.WizardsObjects;
using Maui.Platforms.Windows.Helpers;
using Maui.ViewModels.Steps;
using Microsoft.Maui.Controls;
using Microsoft.UI.Xaml.Controls;

namespace Maui.Views.WizardSteps;

public partial class WizardStepView : BaseWizardFlowView
{
	private WizardStepViewModel viewModel;

	public WizardStepView(WizardStepViewModel wizardStepViewModel) : base()
	{
		InitializeComponent();
		BindingContext = wizardStepViewModel;
	}

	protected override void OnBindingContextChanged()
	{
		base.OnBindingContextChanged();

		// Detach from the previous view model so a replaced one no longer drives this view.
		if (viewModel is not null)
			viewModel.ErrorRevealRequested -= OnErrorRevealRequested;

		viewModel = BindingContext as WizardStepViewModel;

		if (viewModel is not null)
			viewModel.ErrorRevealRequested += OnErrorRevealRequested;
	}

	private void OnErrorRevealRequested(object sender, IReadOnlyList<IWizardFieldViewModel> fields) => RevealPlatformErrors(fields);

	private void RevealPlatformErrors(IReadOnlyList<IWizardFieldViewModel> fields)
	{
		// Skip when unbound or when the native list is not a ListViewBase.
		if (viewModel is null || FieldsView.Handler?.PlatformView is not ListViewBase listView)
			return;

		// Containers come from each field's position in viewModel.Fields; OfType drops nulls from
		// rows not yet created.
		QuestionErrorReveal.Reveal(
			fields.Select(field => listView.ContainerFromIndex(viewModel.Fields.IndexOf(field))).OfType<Microsoft.UI.Xaml.FrameworkElement>().ToList(),
			ErrorHighlight);
	}
}
