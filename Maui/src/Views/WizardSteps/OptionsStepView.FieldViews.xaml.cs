/*
 * Builds in code the views for three kinds of wizard option field: a sub-wizard button, a dropdown
 * whose choices render as buttons, and a question field. Each view binds its visibility to
 * IsFieldVisible and its other values to its binding context. The two layouts also drop their
 * height to zero while hidden. Styles and sizes come from FindStaticResource, which searches from
 * this view up through its parents to the application resources.
 */
namespace Maui.Views.WizardSteps;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;

public partial class OptionsStepView : BaseWizardFlowView
{
    private object CreateSubWizardButton()
    {
        var tapGesture = new TapGestureRecognizer();
        var button     = new SquaredButtonView();

        button.SetBinding(SquaredButtonView.TitleProperty, "Field.Label");
        button.SetBinding(SquaredButtonView.IconProperty, "ButtonIcon");
        button.SetValue(SquaredButtonView.IsPrimaryProperty, true);
        button.SetValue(VisualElement.MaximumWidthRequestProperty, 165d);
        button.SetValue(View.VerticalOptionsProperty, LayoutOptions.Fill);
        // A relative basis of 0.5 starts the button at half the container's main-axis size; Grow 1
        // lets it take spare space, while MaximumWidthRequest still caps it at 165.
        button.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.5f, true));
        button.SetValue(FlexLayout.GrowProperty, 1f);
        button.SetBinding(VisualElement.IsVisibleProperty, "IsFieldVisible");
        button.SetBinding(SquaredButtonView.CommandProperty, "OpenSubWizardCommand");

        tapGesture.Tapped += TapGestureRecognizer_Tapped;
        button.GestureRecognizers.Add(tapGesture);

        return button;
    }

    private object CreateDropdownOptionsField()
    {
        var layout = new VerticalStackLayout();
        layout.SetBinding(VisualElement.IsVisibleProperty, "IsFieldVisible");

        // While IsFieldVisible is false, this trigger sets HeightRequest to 0 alongside the
        // IsVisible binding, so the hidden layout requests no height.
        var hiddenTrigger = new DataTrigger(typeof(VerticalStackLayout))
        {
            Binding = new Binding("IsFieldVisible"),
            Value   = "False",
        };
        hiddenTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 0d });
        layout.Triggers.Add(hiddenTrigger);

        // No binding is set here, so the question view inherits the layout's binding context.
        layout.Children.Add(new QuestionFieldView());

        var optionsLayout = new FlexLayout();
        optionsLayout.SetValue(FlexLayout.DirectionProperty, FlexDirection.Column);
        optionsLayout.SetValue(FlexLayout.WrapProperty, FlexWrap.Wrap);
        optionsLayout.SetValue(FlexLayout.JustifyContentProperty, FlexJustify.SpaceAround);
        optionsLayout.SetValue(FlexLayout.AlignItemsProperty, FlexAlignItems.Start);
        // Each DropdownOptions item becomes one button. With a column direction and Wrap, buttons
        // stack vertically and start a new column when height runs out.
        optionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "DropdownOptions");

        // Inside the template, bindings resolve against each option item: Value as the text, and
        // Key passed to that item's SelectCommand.
        var optionTemplate = new DataTemplate(() =>
        {
            var optionButton = new ButtonView();
            optionButton.SetBinding(ButtonView.TextProperty, "Value");
            // Resources are looked up each time the template builds a button, starting from this
            // step view rather than the new button.
            optionButton.SetValue(VisualElement.StyleProperty, FindStaticResource("WhiteButtonStyle"));
            optionButton.SetValue(ButtonView.FontSizeProperty, FindStaticResource("SmallFontSize"));
            optionButton.SetValue(Border.PaddingProperty, new Thickness(0d, 14d));
            optionButton.SetValue(View.MarginProperty, new Thickness(2d, 5d));
            optionButton.SetValue(FlexLayout.GrowProperty, 1f);
            optionButton.SetValue(ButtonView.IsCenteredProperty, true);
            optionButton.SetBinding(ButtonView.CommandProperty, "SelectCommand");
            optionButton.SetBinding(ButtonView.CommandParameterProperty, "Key");
            return optionButton;
        });

        optionsLayout.SetValue(BindableLayout.ItemTemplateProperty, optionTemplate);
        layout.Children.Add(optionsLayout);

        return layout;
    }

    private object CreateQuestionField()
    {
        var questionField = new QuestionFieldView();
        var layout        = new VerticalStackLayout();

        layout.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, FindStaticResource("WizardFieldMargin"));
        layout.SetBinding(VisualElement.IsVisibleProperty, "IsFieldVisible");

        var hiddenTrigger = new DataTrigger(typeof(VerticalStackLayout))
        {
            Binding = new Binding("IsFieldVisible"),
            Value   = "False",
        };
        // Zeroing the padding as well as the height keeps the WizardFieldMargin padding from
        // leaving a gap when hidden.
        hiddenTrigger.Setters.Add(new Setter { Property = Microsoft.Maui.Controls.Layout.PaddingProperty, Value = new Thickness(0d) });
        hiddenTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 0d });
        layout.Triggers.Add(hiddenTrigger);

        questionField.SetValue(View.MarginProperty, FindStaticResource("WizardFieldBottomMargin"));
        layout.Children.Add(questionField);

        return layout;
    }

    /// <summary>
    /// Returns the nearest match, checking this view and then each parent's Resources before the
    /// application's. For example, a key defined on both a parent and the App resolves to the
    /// parent's value. A key found nowhere throws KeyNotFoundException, so field creation fails.
    /// </summary>
    private object FindStaticResource(string key)
    {
        for (Element? element = this; element != null; element = element.Parent)
        {
            if (element is VisualElement visual && visual.Resources.TryGetValue(key, out var value))
                return value;
        }

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
            return appValue;

        throw new KeyNotFoundException($"Resource '{key}' not found.");
    }
}
