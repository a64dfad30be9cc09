/*
 * Builds the identifier block of the desktop taxpayer form step in code, as one part of the
 * partial view class. Every control is bound by path to the binding context it inherits from the
 * view, which supplies Span, Radio, IsRadioReadOnly and Inputs, and styles and templates come from
 * FindStaticResource. The Inputs collection feeds two separate bindable layouts: one holds
 * digit-only inputs placed beside the radio choice, and the other holds error labels placed under
 * the whole grid.
 */
#nullable disable
using System.Collections.Generic;
using Maui.Controls;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using SharedInterface.Resources.Translations.Wizard;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopTaxPayerFormStepView
{
    /// <summary>
    /// Builds the taxpayer identifier section: a title, a radio choice of the identifier
    /// type next to one input per entry of <c>Inputs</c>, and the inputs' error messages below.
    /// </summary>
    private VerticalStackLayout CreateIdentifierGroupView()
    {
        var root = new VerticalStackLayout { Spacing = (double)FindStaticResource("ExtraSmallSpacing") };
        // Reads the context's Span so the block takes that many columns when it sits inside a
        // FormGridLayout.
        root.SetBinding(FormGridLayout.SpanProperty, "Span");

        root.Children.Add(new Label
        {
            Text = TaxPayerFormViewResources.IdentifierLabel,
            Style = (Style)FindStaticResource("WizardInputTitleStyle")
        });

        var grid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star))
        };

        var radioGroup = new HorizontalRadioGroupView();
        radioGroup.SetBinding(HorizontalRadioGroupView.ItemsProperty, "Radio.RadioOptions");
        // TwoWay, so picking an option writes back into Radio.SelectedValue as well as showing the
        // current value.
        radioGroup.SetBinding(HorizontalRadioGroupView.SelectedValueProperty, new Binding("Radio.SelectedValue", BindingMode.TwoWay));
        radioGroup.SetValue(HorizontalRadioGroupView.WrapProperty, FlexWrap.NoWrap);
        radioGroup.SetValue(HorizontalRadioGroupView.ItemTemplateProperty, FindStaticResource("IdentifierRadioItemTemplate"));
        // The inverted converter enables the radio group only while IsRadioReadOnly is false.
        radioGroup.SetBinding(
            VisualElement.IsEnabledProperty,
            new Binding("IsRadioReadOnly", converter: (IValueConverter)FindStaticResource("InvertedBoolConverter")));

        var radioPane = new HorizontalStackLayout
        {
            Margin = (Thickness)FindStaticResource("ExtraSmallBottomPadding"),
            VerticalOptions = LayoutOptions.Center,
            Children =
            {
                radioGroup
            }
        };

        var fields = new VerticalStackLayout();
        // One InputView is created for each item in Inputs, and each template's bindings resolve
        // against that item rather than the view's context.
        fields.SetBinding(BindableLayout.ItemsSourceProperty, "Inputs");
        fields.SetValue(
            BindableLayout.ItemTemplateProperty,
            new DataTemplate(() =>
            {
                var input = new InputView();
                input.SetBinding(VisualElement.IsVisibleProperty, "Inner.IsFieldVisible");
                input.SetValue(InputView.StretchProperty, true);
                input.SetValue(InputView.DigitsOnlyProperty, true);
                // The icon is suppressed because errors for this block appear as text labels below
                // the grid instead.
                input.SetValue(InputView.ShowErrorIconProperty, false);
                input.SetBinding(InputView.TextProperty, new Binding("Inner.FieldValue", BindingMode.TwoWay));
                // CommitCommand runs when the input loses focus, after the TwoWay binding has
                // pushed typed text into Inner.FieldValue.
                input.SetBinding(InputView.UnfocusedCommandProperty, "CommitCommand");
                input.SetBinding(InputView.HasErrorProperty, "Inner.HasError");
                input.SetBinding(InputView.IsReadOnlyProperty, "IsReadOnly");
                input.SetBinding(InputView.MaxLengthProperty, "MaxLength");
                input.SetBinding(InputView.PlaceholderProperty, "Placeholder");
                return input;
            }));

        grid.Children.Add(radioPane);
        grid.Children.Add(fields);
        // The Auto column sizes to the radio pane, and the Star column gives the inputs all
        // remaining width.
        radioPane.SetValue(Grid.ColumnProperty, 0);
        fields.SetValue(Grid.ColumnProperty, 1);

        root.Children.Add(grid);
        var errorStack = new VerticalStackLayout();
        // Binds to the same Inputs collection as the inputs, so the error labels follow the same
        // order as their inputs.
        errorStack.SetBinding(BindableLayout.ItemsSourceProperty, "Inputs");
        errorStack.SetValue(
            BindableLayout.ItemTemplateProperty,
            new DataTemplate(() =>
            {
                var errorLabel = new Label();
                errorLabel.SetBinding(Label.TextProperty, "Inner.ErrorDialogMessage");
                errorLabel.Style = (Style)FindStaticResource("WizardInputErrorStyle");
                // Uses the same Inner.HasError flag that marks the input, so the message shows
                // exactly when the field is flagged.
                errorLabel.SetBinding(VisualElement.IsVisibleProperty, "Inner.HasError");
                return errorLabel;
            }));
        root.Children.Add(errorStack);
        return root;
    }
}
