/*
 * Builds two views in code whose content comes from bindings to the data context: one for an
 * options question and one for a single error entry. Both get their styles, converters and item
 * template selector from FindStaticResource, which searches this view, then its ancestors, then
 * the application resources.
 */
using System.Collections.Generic;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopOptionsStepView : BaseWizardFlowView
{
    private object CreateOptionsQuestionView()
    {
        var questionLayout = new VerticalStackLayout();
        // The whole question, including its fields, hides when the context's IsVisible is false.
        questionLayout.SetBinding(VisualElement.IsVisibleProperty, "IsVisible");

        var questionLabel = new Label
        {
            Style = (Style)FindStaticResource("OptionsQuestionLabelStyle")
        };
        questionLabel.SetBinding(Label.TextProperty, "Label");
        // The converter hides the label when Label is null or empty, so an absent label leaves no
        // gap.
        questionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Label", converter: (IValueConverter)FindStaticResource("IsStringNotNullOrEmptyConverter")));
        questionLayout.Children.Add(questionLabel);

        var headingView = new OptionsHeadingView();
        headingView.SetBinding(OptionsHeadingView.TextProperty, "Title");
        headingView.SetBinding(OptionsHeadingView.ErrorMessageProperty, "ErrorMessage");
        questionLayout.Children.Add(headingView);

        var descriptionLabel = new Label
        {
            Style = (Style)FindStaticResource("OptionsQuestionDescriptionStyle")
        };
        descriptionLabel.SetBinding(Label.TextProperty, "Description");
        descriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Description", converter: (IValueConverter)FindStaticResource("IsStringNotNullOrEmptyConverter")));
        questionLayout.Children.Add(descriptionLabel);

        var fieldsLayout = new VerticalStackLayout();
        fieldsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Fields");
        // The selector picks a template for each item in Fields, so fields of different kinds can
        // render differently.
        BindableLayout.SetItemTemplateSelector(fieldsLayout, (DataTemplateSelector)FindStaticResource("FieldTemplateSelector"));
        questionLayout.Children.Add(fieldsLayout);

        return questionLayout;
    }

    private object CreateErrorLabelView()
    {
        var errorLabel = new Label
        {
            Style = (Style)FindStaticResource("ErrorLabelStyle")
        };
        // The "." path binds to the data context itself, so each error item is shown as the label
        // text.
        errorLabel.SetBinding(Label.TextProperty, ".");

        return errorLabel;
    }

    private object FindStaticResource(string key)
    {
        // The nearest element wins: a key on this view overrides the same key on a parent.
        // Non-visual parents are skipped, but the walk continues past them.
        for (Element element = this; element != null; element = element.Parent)
        {
            if (element is VisualElement visualElement && visualElement.Resources.TryGetValue(key, out var value))
                return value;
        }

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
            return appValue;

        // An unknown key fails while the view is being built, not later at render time.
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
