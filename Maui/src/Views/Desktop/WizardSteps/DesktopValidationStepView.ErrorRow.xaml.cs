/*
 * Builds, in code, the visual for one validation error row: a grid with the error text on the left
 * and two buttons on the right. Text binds to FieldLabel and Message on the row's own binding
 * context. Both buttons call commands on the enclosing ValidationStepViewModel and pass the row's
 * context along.
 */
using Maui.Behaviors;
using Maui.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopValidationStepView : BaseWizardFlowView
{
    private object CreateValidationErrorView()
    {
        // The first column is fixed at 500 units so every row's message has the same width; the
        // second column sizes to the buttons.
        var grid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(500d, GridUnitType.Absolute)),
                new ColumnDefinition(GridLength.Auto)
            }
        };
        // FindResource throws for a missing key, so a renamed resource fails when the row is
        // built.
        grid.SetValue(Grid.ColumnSpacingProperty, FindResource("LargeSpacing"));
        grid.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, FindResource("MediumHorizontalPadding"));
        grid.SetValue(VisualElement.BackgroundColorProperty, FindResource("ValidationErrorColor"));

        var fieldLabelSpan = new Span { FontFamily = "NunitoBold" };
        fieldLabelSpan.SetBinding(Span.TextProperty, "FieldLabel");

        var messageSpan = new Span();
        messageSpan.SetBinding(Span.TextProperty, "Message");

        // The middle span adds the gap between bold label and message, e.g. "Email" + " " + "is
        // required".
        var formattedText = new FormattedString();
        formattedText.Spans.Add(fieldLabelSpan);
        formattedText.Spans.Add(new Span { Text = " " });
        formattedText.Spans.Add(messageSpan);

        var messageLabel = new Label
        {
            VerticalOptions = LayoutOptions.Center,
            FormattedText = formattedText
        };
        Grid.SetColumn(messageLabel, 0);
        grid.Children.Add(messageLabel);

        var buttons = new HorizontalStackLayout
        {
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(buttons, 1);
        buttons.SetValue(StackBase.SpacingProperty, FindResource("BaseSpacing"));

        var ignoreButton = new Button();
        ignoreButton.SetValue(VisualElement.StyleProperty, FindResource("ErrorGhostButtonStyle"));
        ignoreButton.Text = CommonResources.Ignore;
        // The command lives on the step view model, not the row, so the binding climbs to the
        // nearest ancestor whose BindingContext is a ValidationStepViewModel.
        ignoreButton.SetBinding(Button.CommandProperty, new Binding("IgnoreErrorCommand",
            source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ValidationStepViewModel), 1)));
        // "." passes the row's own binding context, telling the command which error to act on.
        ignoreButton.SetBinding(Button.CommandParameterProperty, ".");
        ignoreButton.Behaviors.Add(new PointerCursorBehavior());
        buttons.Children.Add(ignoreButton);

        var backToFieldButton = new Button();
        backToFieldButton.SetValue(VisualElement.StyleProperty, FindResource("SmallNavButtonStyle"));
        backToFieldButton.Text = CommonResources.BackToField;
        backToFieldButton.SetBinding(Button.CommandProperty, new Binding("FixErrorCommand",
            source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ValidationStepViewModel), 1)));
        backToFieldButton.SetBinding(Button.CommandParameterProperty, ".");
        backToFieldButton.Behaviors.Add(new PointerCursorBehavior());
        buttons.Children.Add(backToFieldButton);

        grid.Children.Add(buttons);
        return grid;
    }

    /// <summary>
    /// Only this view's Resources, then the application's, are searched; resources on parent
    /// elements are not.
    /// </summary>
    private object FindResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        throw new System.Collections.Generic.KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
