/*
 * Builds the payer, partner and form-name sections of the send-and-print step in code, with every
 * binding path resolved against the inherited binding context, which these paths expect to be a
 * SendAndPrintStepViewModel. Each section's visibility follows a boolean on that view model, so
 * sections show or hide without code here reacting to changes. Person details are read through
 * nested paths such as Payer.DisplayName, while an empty ContentView in each person section takes
 * the person view model itself as its binding context. The form-name section switches between an
 * editable entry and a read-only label on one flag.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopSendAndPrintStepView : BaseWizardFlowView
{
	#region Layout

	private View CreatePayerSection()
	{
		var displayNameLabel = new Label();
		displayNameLabel.SetBinding(Label.TextProperty, new Binding($"{nameof(SendAndPrintStepViewModel.Payer)}.{nameof(SendAndPrintPersonViewModel.DisplayName)}"));

		var roleLabel = new Label();
		// The "{0}" format turns the bound role value into its text form for the label.
		roleLabel.SetBinding(Label.TextProperty, new Binding($"{nameof(SendAndPrintStepViewModel.Payer)}.{nameof(SendAndPrintPersonViewModel.Role)}", stringFormat: "{0}"));

		var identityLabel = new Label();
		identityLabel.SetBinding(Label.TextProperty, new Binding($"{nameof(SendAndPrintStepViewModel.Payer)}.{nameof(SendAndPrintPersonViewModel.Identity)}"));

		var identityAside = new VerticalStackLayout
		{
			Children = { identityLabel }
		};
		// This flag sits on the step view model rather than on Payer, so the identity can hide
		// while the payer's other labels stay visible.
		identityAside.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintStepViewModel.IsIdentityAsideVisible)));

		var payerView = new ContentView();
		// Rebinding the context to Payer lets anything hosted here bind straight to the person
		// view model; the labels above keep the step-level context and so need the dotted paths.
		payerView.SetBinding(BindableObject.BindingContextProperty, new Binding(nameof(SendAndPrintStepViewModel.Payer)));

		var payerSection = new VerticalStackLayout
		{
			Children = { displayNameLabel, roleLabel, identityAside, payerView }
		};
		payerSection.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintStepViewModel.IsPayerVisible)));

		return payerSection;
	}

	private View CreatePartnerSection()
	{
		var partnerNameLabel = new Label();
		partnerNameLabel.SetBinding(Label.TextProperty, new Binding($"{nameof(SendAndPrintStepViewModel.Partner)}.{nameof(SendAndPrintPersonViewModel.DisplayName)}"));

		var partnerRoleLabel = new Label();
		partnerRoleLabel.SetBinding(Label.TextProperty, new Binding($"{nameof(SendAndPrintStepViewModel.Partner)}.{nameof(SendAndPrintPersonViewModel.Role)}", stringFormat: "{0}"));

		var partnerView = new ContentView();
		partnerView.SetBinding(BindableObject.BindingContextProperty, new Binding(nameof(SendAndPrintStepViewModel.Partner)));

		var partnerSection = new VerticalStackLayout
		{
			Children = { partnerNameLabel, partnerRoleLabel, partnerView }
		};
		partnerSection.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintStepViewModel.IsPartnerVisible)));

		return partnerSection;
	}

	private View CreateFormNameSection()
	{
		var nameEntry = new Entry();
		// TwoWay pushes each edit back into FormName, which the read-only label below also shows.
		nameEntry.SetBinding(Entry.TextProperty, new Binding(nameof(SendAndPrintStepViewModel.FormName), BindingMode.TwoWay));

		// Focus changes are forwarded to view-model commands instead of being handled in the view.
		var focusedBehavior = new EventToCommandBehavior { EventName = nameof(VisualElement.Focused) };
		focusedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding(nameof(SendAndPrintStepViewModel.NameFocusedCommand)));
		nameEntry.Behaviors.Add(focusedBehavior);

		var unfocusedBehavior = new EventToCommandBehavior { EventName = nameof(VisualElement.Unfocused) };
		unfocusedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding(nameof(SendAndPrintStepViewModel.NameUnfocusedCommand)));
		nameEntry.Behaviors.Add(unfocusedBehavior);

		var errorLabel = new Label();
		errorLabel.SetBinding(Label.TextProperty, new Binding(nameof(SendAndPrintStepViewModel.CloudNameError)));
		// The error label only shows when CloudNameError is a non-empty string; null or empty
		// hides it.
		errorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintStepViewModel.CloudNameError), converter: new IsStringNotNullOrEmptyConverter()));

		var nameInput = new VerticalStackLayout
		{
			Children = { nameEntry, errorLabel }
		};
		nameInput.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintStepViewModel.IsNameInputVisible)));

		var nameLabel = new Label();
		// Inverted against the same flag as the input block, so exactly one of the editable input
		// and this plain label is visible at a time.
		nameLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintStepViewModel.IsNameInputVisible), converter: new InvertedBoolConverter()));
		nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(SendAndPrintStepViewModel.FormName)));

		return new VerticalStackLayout
		{
			Children = { nameInput, nameLabel }
		};
	}

	#endregion
}
