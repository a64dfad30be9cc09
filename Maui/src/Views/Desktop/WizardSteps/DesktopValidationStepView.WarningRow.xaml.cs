/*
 * Builds a tappable label for one validation warning, showing its Text and styled from resources
 * looked up first on this view, then on the application.
 */
using Maui.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;
using System.Collections.Generic;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopValidationStepView: BaseWizardFlowView
{
	private View CreateWarningItemView()
	{
		var tapGesture = new TapGestureRecognizer();
		// The label's binding context is the warning item, so the command comes from the nearest
		// ancestor whose context is a ValidationStepViewModel.
		tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
			new Binding("OpenWarningUrlCommand",
				source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ValidationStepViewModel), 1)));
		// "." passes the warning item itself as the command parameter.
		tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

		var label = new Label();
		label.SetBinding(Label.TextProperty, new Binding("Text"));
		label.SetValue(Label.TextColorProperty, FindStaticResource("ErrorColor"));
		label.SetValue(View.MarginProperty, FindStaticResource("SmallBottomPadding"));
		label.GestureRecognizers.Add(tapGesture);
		return label;
	}

	private object FindStaticResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			return value;
		// Reached only when neither resource dictionary holds the key.
		throw new KeyNotFoundException($"StaticResource not found for key {key}");
	}
}
