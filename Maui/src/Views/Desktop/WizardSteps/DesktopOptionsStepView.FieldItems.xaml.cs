/*
 * Builds question field views for the wizard step, each wrapped in a padded vertical stack whose
 * visibility follows a property path on the binding context, and collapses that wrapper when the
 * path reads false.
 */
using System.Collections.Generic;
using Maui.Views.WizardSteps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopOptionsStepView
{
	private object CreateQuestionFieldItem()
	{
		return CreateFieldContainer(new QuestionFieldView(), "IsFieldVisible");
	}

	private object CreateQuestionRadioGroupFieldItem()
	{
		// The radio-group view binds visibility to a different property path than the plain
		// question field.
		return CreateFieldContainer(new QuestionRadioGroupFieldView(), "IsVisible");
	}

	private VerticalStackLayout CreateFieldContainer(View field, string visibilityPath)
	{
		var container = new VerticalStackLayout();
		container.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, FindStaticResource("WizardFieldMargin"));
		container.SetBinding(VisualElement.IsVisibleProperty, new Binding(visibilityPath));

		// While the bound value equals "False", padding and height drop to zero, so a hidden field
		// leaves no gap.
		var hiddenTrigger = new DataTrigger(typeof(VerticalStackLayout))
		{
			Binding = new Binding(visibilityPath),
			Value = "False"
		};
		hiddenTrigger.Setters.Add(new Setter { Property = Microsoft.Maui.Controls.Layout.PaddingProperty, Value = new Thickness(0.0) });
		hiddenTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 0.0 });
		container.Triggers.Add(hiddenTrigger);

		// The bottom margin goes on the inner field, not the container.
		field.SetValue(View.MarginProperty, FindStaticResource("WizardFieldBottomMargin"));
		container.Children.Add(field);
		return container;
	}
}
