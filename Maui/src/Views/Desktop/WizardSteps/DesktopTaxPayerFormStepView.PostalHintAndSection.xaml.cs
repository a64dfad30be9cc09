/*
 * Builds two view trees in code for the desktop tax-payer form step: a postal-code hint label and
 * a titled form section whose fields come from a bound collection. Both methods return the view as
 * object and style it from resources through FindStaticResource. Their bindings name properties
 * (Span, IsVisible, IsPolishAddress, Title, Items) that are resolved against whatever binding
 * context the returned view inherits, since neither method sets one.
 */
namespace Maui.Views.Desktop.WizardSteps;

using Maui.Views.WizardSteps;


using System;
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Maui.Controls;

public partial class DesktopTaxPayerFormStepView : BaseWizardFlowView
{
    private object CreatePostalCodeHintView()
    {
        var hintLabel = new Label();
        // Span is the FormGridLayout attached property, so the bound value sets how much of a
        // FormGridLayout parent the hint occupies.
        hintLabel.SetBinding(FormGridLayout.SpanProperty, new Binding("Span"));
        hintLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisible"));
        hintLabel.SetValue(Label.TextProperty, SharedInterface.Resources.Translations.Wizard.TaxPayerFormViewResources.PostalCodeHint);
        hintLabel.SetValue(Label.TextColorProperty, FindStaticResource("MutedTextColor"));
        hintLabel.SetValue(Label.FontSizeProperty, FindStaticResource("DesktopSmallFontSize"));
        hintLabel.SetValue(View.VerticalOptionsProperty, LayoutOptions.End);
        hintLabel.SetValue(View.MarginProperty, FindStaticResource("MediumBottomPadding"));

        // When the bound IsPolishAddress matches the string "False", the setter blanks the text.
        // When the trigger stops matching, the text reverts to the hint set above.
        var foreignAddressTrigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding("IsPolishAddress"),
            Value = "False"
        };
        foreignAddressTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "" });
        hintLabel.Triggers.Add(foreignAddressTrigger);

        return hintLabel;
    }

    private object CreateFormSectionView()
    {
        var section = new VerticalStackLayout();
        section.SetValue(View.MarginProperty, FindStaticResource("LargeTopPadding"));

        var header = new Grid();
        // The Auto column sizes to the title text, and the Star column gives the divider all
        // remaining width, so the rule stretches to the header's end.
        header.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollection(
            new ColumnDefinition(GridLength.Auto),
            new ColumnDefinition(GridLength.Star)));
        header.SetValue(Grid.ColumnSpacingProperty, FindStaticResource("MediumSpacing"));
        header.SetValue(View.MarginProperty, FindStaticResource("MediumBottomPadding"));

        var titleLabel = new Label();
        titleLabel.SetValue(Grid.ColumnProperty, 0);
        titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
        titleLabel.SetValue(Label.TextTransformProperty, TextTransform.Uppercase);
        titleLabel.SetValue(Label.TextColorProperty, FindStaticResource("PrimaryColor"));
        titleLabel.SetValue(Label.FontSizeProperty, FindStaticResource("DesktopSmallFontSize"));
        titleLabel.SetValue(Label.FontFamilyProperty, "NunitoExtraBold");
        titleLabel.SetValue(Label.CharacterSpacingProperty, 0.6d);
        titleLabel.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
        header.Children.Add(titleLabel);

        var divider = new BoxView();
        divider.SetValue(Grid.ColumnProperty, 1);
        // A one-unit height turns the BoxView into a thin horizontal rule, centred against the
        // title.
        divider.SetValue(VisualElement.HeightRequestProperty, 1d);
        divider.SetValue(BoxView.ColorProperty, FindStaticResource("BorderStrongColor"));
        divider.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
        header.Children.Add(divider);

        section.Children.Add(header);

        var fields = new FormGridLayout();
        fields.SetValue(FormGridLayout.RowSpacingProperty, FindStaticResource("ExtraSmallSpacing"));
        // Each element of Items becomes a child view, and the template for each item is chosen by
        // the FieldTemplateSelector resource.
        fields.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Items"));
        fields.SetValue(BindableLayout.ItemTemplateSelectorProperty, FindStaticResource("FieldTemplateSelector"));
        section.Children.Add(fields);

        return section;
    }
}
