/*
 * Builds the options step's view in code: templates, bound field sections and an edit overlay.
 */
using System.Collections.Generic;
using Maui.Converters;
using Maui.Views.Selectors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;

namespace Maui.Views.WizardSteps
{
    public partial class OptionsStepView : BaseWizardFlowView
    {
        /// <summary>
        /// Converter and templates go into Resources before the later FindStaticResource calls that
        /// read them by key.
        /// </summary>
        private void InitializeComponent()
        {
            var optionsMarkdownConverter = new MarkdownToFormattedStringConverter();
            optionsMarkdownConverter.HighlightColor = (Microsoft.Maui.Graphics.Color)FindStaticResource("PoorRedColor");
            Resources["OptionsMarkdownConverter"] = optionsMarkdownConverter;

            var inputFormEntryTemplate = new DataTemplate(() =>
            {
                var listItemField = new ListItemFieldView();
                listItemField.SetBinding(ListItemFieldView.TitleProperty, "Title");
                listItemField.SetBinding(ListItemFieldView.ValueProperty, "Amount");
                listItemField.SetValue(ListItemFieldView.OptionKeyProperty, CommonResources.Delete);
                listItemField.SetBinding(ListItemFieldView.DeleteCommandParameterProperty, "Id");
                listItemField.SetValue(ListItemFieldView.OptionValueProperty, CommonResources.Edit);
                listItemField.SetBinding(ListItemFieldView.EditCommandParameterProperty, "Id");
                listItemField.SetBinding(ListItemFieldView.EditCommandProperty, "EditCommand");
                listItemField.SetBinding(ListItemFieldView.DeleteCommandProperty, "DeleteCommand");

                var listItemContainer = new VerticalStackLayout();
                listItemContainer.SetValue(View.MarginProperty, new Thickness(20, 0));
                listItemContainer.Children.Add(listItemField);
                return listItemContainer;
            });
            Resources["InputFormEntryTemplate"] = inputFormEntryTemplate;

            var primaryButtonTemplate = new DataTemplate(() =>
            {
                var primaryButton = new SquaredButtonView();
                primaryButton.SetBinding(SquaredButtonView.TitleProperty, "Field.Label");
                primaryButton.SetBinding(SquaredButtonView.IconProperty, "ButtonIcon");
                primaryButton.SetValue(SquaredButtonView.IsPrimaryProperty, true);
                primaryButton.SetValue(VisualElement.MaximumWidthRequestProperty, 165d);
                primaryButton.SetValue(View.VerticalOptionsProperty, LayoutOptions.Fill);
                primaryButton.SetValue(FlexLayout.BasisProperty, new Microsoft.Maui.Layouts.FlexBasis(0.5f, true));
                primaryButton.SetValue(FlexLayout.GrowProperty, 1f);
                primaryButton.SetBinding(VisualElement.IsVisibleProperty, "IsFieldVisible");
                primaryButton.SetBinding(SquaredButtonView.CommandProperty, "OpenSubWizardCommand");

                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += TapGestureRecognizer_Tapped;
                primaryButton.GestureRecognizers.Add(tapGestureRecognizer);
                return primaryButton;
            });
            Resources["PrimaryButtonTemplate"] = primaryButtonTemplate;

            var secondaryButtonTemplate = new DataTemplate(() =>
            {
                var secondaryButton = new SquaredButtonView();
                secondaryButton.SetBinding(SquaredButtonView.TitleProperty, "Field.Label");
                secondaryButton.SetBinding(SquaredButtonView.IconProperty, "ButtonIcon");
                secondaryButton.SetValue(VisualElement.MaximumWidthRequestProperty, 165d);
                secondaryButton.SetValue(View.VerticalOptionsProperty, LayoutOptions.Fill);
                secondaryButton.SetValue(FlexLayout.BasisProperty, new Microsoft.Maui.Layouts.FlexBasis(0.5f, true));
                secondaryButton.SetValue(FlexLayout.GrowProperty, 1f);
                secondaryButton.SetBinding(VisualElement.IsVisibleProperty, "IsFieldVisible");
                secondaryButton.SetBinding(SquaredButtonView.CommandProperty, "OpenSubWizardCommand");
                return secondaryButton;
            });
            Resources["SecondaryButtonTemplate"] = secondaryButtonTemplate;

            var buttonFieldTemplateSelector = new OptionsStepTemplateSelector();
            buttonFieldTemplateSelector.PrimaryButtonTemplate = (DataTemplate)FindStaticResource("PrimaryButtonTemplate");
            buttonFieldTemplateSelector.SecondaryButtonTemplate = (DataTemplate)FindStaticResource("SecondaryButtonTemplate");
            buttonFieldTemplateSelector.InputFormEntryTemplate = (DataTemplate)FindStaticResource("InputFormEntryTemplate");
            Resources["ButtonFieldTemplateSelector"] = buttonFieldTemplateSelector;

            var rootGrid = new Grid();

            var sectionsLayout = new VerticalStackLayout();
            sectionsLayout.SetValue(StackBase.SpacingProperty, FindStaticResource("MediumSpacing"));

            // List section
            var listSection = new Grid();
            listSection.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)));
            listSection.SetBinding(VisualElement.IsVisibleProperty, "HasListFields");

            var listSectionTitle = new Label();
            listSectionTitle.SetValue(Grid.RowProperty, 0);
            listSectionTitle.SetValue(VisualElement.StyleProperty, FindStaticResource("Header"));
            listSectionTitle.SetValue(Label.FontSizeProperty, FindStaticResource("LargeFontSize"));
            listSectionTitle.SetValue(Label.TextColorProperty, FindStaticResource("PrimaryTextColor"));
            listSectionTitle.SetValue(View.MarginProperty, new Thickness(20, 0));
            listSectionTitle.SetBinding(Label.FormattedTextProperty, new Binding(
                "ListSectionTitle",
                converter: (IValueConverter)FindStaticResource("OptionsMarkdownConverter"),
                converterParameter: "NunitoExtraBold"));
            listSection.Children.Add(listSectionTitle);

            var listFieldsLayout = new VerticalStackLayout();
            listFieldsLayout.SetValue(Grid.RowProperty, 1);
            listFieldsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "ListFields");
            listFieldsLayout.SetValue(BindableLayout.ItemTemplateProperty, FindStaticResource("InputFormEntryTemplate"));
            listSection.Children.Add(listFieldsLayout);

            sectionsLayout.Children.Add(listSection);

            // Square button section
            var squareButtonSection = new Grid();
            squareButtonSection.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)));
            squareButtonSection.SetBinding(VisualElement.IsVisibleProperty, "HasSquareButtonFields");

            var buttonSectionTitle = new Label();
            buttonSectionTitle.SetValue(Grid.RowProperty, 0);
            buttonSectionTitle.SetValue(VisualElement.StyleProperty, FindStaticResource("Header"));
            buttonSectionTitle.SetValue(Label.FontSizeProperty, FindStaticResource("LargeFontSize"));
            buttonSectionTitle.SetValue(Label.TextColorProperty, FindStaticResource("PrimaryTextColor"));
            buttonSectionTitle.SetValue(View.MarginProperty, new Thickness(20, 0));
            buttonSectionTitle.SetBinding(Label.FormattedTextProperty, new Binding(
                "ButtonSectionTitle",
                converter: (IValueConverter)FindStaticResource("OptionsMarkdownConverter"),
                converterParameter: "NunitoExtraBold"));
            squareButtonSection.Children.Add(buttonSectionTitle);

            var squareButtonsLayout = new FlexLayout();
            squareButtonsLayout.SetValue(Grid.RowProperty, 1);
            squareButtonsLayout.SetValue(View.MarginProperty, new Thickness(14, 0));
            squareButtonsLayout.SetValue(FlexLayout.DirectionProperty, Microsoft.Maui.Layouts.FlexDirection.Column);
            squareButtonsLayout.SetValue(FlexLayout.WrapProperty, Microsoft.Maui.Layouts.FlexWrap.Wrap);
            squareButtonsLayout.SetValue(FlexLayout.JustifyContentProperty, Microsoft.Maui.Layouts.FlexJustify.Center);
            squareButtonsLayout.SetValue(FlexLayout.AlignItemsProperty, Microsoft.Maui.Layouts.FlexAlignItems.Center);
            squareButtonsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "SquareButtonFields");
            squareButtonsLayout.SetValue(BindableLayout.ItemTemplateSelectorProperty, FindStaticResource("ButtonFieldTemplateSelector"));
            squareButtonSection.Children.Add(squareButtonsLayout);

            sectionsLayout.Children.Add(squareButtonSection);

            // Manual button section
            var manualButtonFieldsLayout = new VerticalStackLayout();
            manualButtonFieldsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "ManualButtonFields");
            manualButtonFieldsLayout.SetBinding(VisualElement.IsVisibleProperty, "HasManualButtonFields");
            manualButtonFieldsLayout.SetValue(View.MarginProperty, new Thickness(20, 0));
            manualButtonFieldsLayout.SetValue(BindableLayout.ItemTemplateProperty, new DataTemplate(() =>
            {
                var manualFieldLayout = new VerticalStackLayout();
                manualFieldLayout.SetBinding(VisualElement.IsVisibleProperty, "IsFieldVisible");

                var hiddenFieldTrigger = new DataTrigger(typeof(VerticalStackLayout))
                {
                    Binding = new Binding("IsFieldVisible"),
                    Value = "False"
                };
                hiddenFieldTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.HeightRequestProperty,
                    Value = 0d
                });
                manualFieldLayout.Triggers.Add(hiddenFieldTrigger);

                manualFieldLayout.Children.Add(new QuestionFieldView());

                var dropdownOptionsLayout = new FlexLayout();
                dropdownOptionsLayout.SetValue(FlexLayout.DirectionProperty, Microsoft.Maui.Layouts.FlexDirection.Column);
                dropdownOptionsLayout.SetValue(FlexLayout.WrapProperty, Microsoft.Maui.Layouts.FlexWrap.Wrap);
                dropdownOptionsLayout.SetValue(FlexLayout.JustifyContentProperty, Microsoft.Maui.Layouts.FlexJustify.SpaceAround);
                dropdownOptionsLayout.SetValue(FlexLayout.AlignItemsProperty, Microsoft.Maui.Layouts.FlexAlignItems.Start);
                dropdownOptionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "DropdownOptions");
                dropdownOptionsLayout.SetValue(BindableLayout.ItemTemplateProperty, new DataTemplate(() =>
                {
                    var optionButton = new ButtonView();
                    optionButton.SetBinding(ButtonView.TextProperty, "Value");
                    optionButton.SetValue(VisualElement.StyleProperty, FindStaticResource("WhiteButtonStyle"));
                    optionButton.SetValue(ButtonView.FontSizeProperty, FindStaticResource("SmallFontSize"));
                    optionButton.SetValue(Border.PaddingProperty, new Thickness(0, 14));
                    optionButton.SetValue(View.MarginProperty, new Thickness(2, 5));
                    optionButton.SetValue(FlexLayout.GrowProperty, 1f);
                    optionButton.SetValue(ButtonView.IsCenteredProperty, true);
                    optionButton.SetBinding(ButtonView.CommandProperty, "SelectCommand");
                    optionButton.SetBinding(ButtonView.CommandParameterProperty, "Key");
                    return optionButton;
                }));
                manualFieldLayout.Children.Add(dropdownOptionsLayout);

                return manualFieldLayout;
            }));
            sectionsLayout.Children.Add(manualButtonFieldsLayout);

            // Radio section
            var radioSection = new Grid();
            radioSection.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)));
            radioSection.SetValue(Grid.RowSpacingProperty, FindStaticResource("SmallSpacing"));
            radioSection.SetBinding(VisualElement.IsVisibleProperty, "HasRadioFields");

            var radioSectionTitle = new Label();
            radioSectionTitle.SetValue(Grid.RowProperty, 0);
            radioSectionTitle.SetValue(VisualElement.StyleProperty, FindStaticResource("Header"));
            radioSectionTitle.SetValue(Label.FontSizeProperty, FindStaticResource("MediumFontSize"));
            radioSectionTitle.SetValue(Label.TextColorProperty, FindStaticResource("PrimaryTextColor"));
            radioSectionTitle.SetValue(View.MarginProperty, new Thickness(20, 0));
            radioSectionTitle.SetBinding(Label.FormattedTextProperty, new Binding(
                "RadioSectionTitle",
                converter: (IValueConverter)FindStaticResource("OptionsMarkdownConverter"),
                converterParameter: "NunitoExtraBold"));
            radioSection.Children.Add(radioSectionTitle);

            var radioFieldsLayout = new VerticalStackLayout();
            radioFieldsLayout.SetValue(Grid.RowProperty, 1);
            radioFieldsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "RadioFields");
            radioFieldsLayout.SetValue(BindableLayout.ItemTemplateProperty, new DataTemplate(() =>
            {
                var radioGroup = new HorizontalRadioGroupView();
                radioGroup.SetBinding(HorizontalRadioGroupView.ItemsProperty, "RadioOptions");
                radioGroup.SetBinding(HorizontalRadioGroupView.SelectedValueProperty, new Binding("SelectedValue", BindingMode.TwoWay));
                radioGroup.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Fill);
                radioGroup.SetValue(View.VerticalOptionsProperty, LayoutOptions.Fill);
                radioGroup.SetBinding(VisualElement.IsVisibleProperty, "IsVisible");
                radioGroup.SetValue(View.MarginProperty, new Thickness(20, 0));
                return radioGroup;
            }));
            radioSection.Children.Add(radioFieldsLayout);

            sectionsLayout.Children.Add(radioSection);

            // Standard section
            var standardFieldsLayout = new VerticalStackLayout();
            standardFieldsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "StandardFields");
            standardFieldsLayout.SetBinding(VisualElement.IsVisibleProperty, "HasStandardFields");
            standardFieldsLayout.SetValue(BindableLayout.ItemTemplateProperty, new DataTemplate(() =>
            {
                var standardFieldLayout = new VerticalStackLayout();
                standardFieldLayout.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, FindStaticResource("WizardFieldMargin"));
                standardFieldLayout.SetBinding(VisualElement.IsVisibleProperty, "IsFieldVisible");

                var hiddenFieldTrigger = new DataTrigger(typeof(VerticalStackLayout))
                {
                    Binding = new Binding("IsFieldVisible"),
                    Value = "False"
                };
                hiddenFieldTrigger.Setters.Add(new Setter
                {
                    Property = Microsoft.Maui.Controls.Layout.PaddingProperty,
                    Value = new Thickness(0)
                });
                hiddenFieldTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.HeightRequestProperty,
                    Value = 0d
                });
                standardFieldLayout.Triggers.Add(hiddenFieldTrigger);

                var questionField = new QuestionFieldView();
                questionField.SetValue(View.MarginProperty, FindStaticResource("WizardFieldBottomMargin"));
                standardFieldLayout.Children.Add(questionField);

                return standardFieldLayout;
            }));
            sectionsLayout.Children.Add(standardFieldsLayout);

            rootGrid.Children.Add(sectionsLayout);

            // Edit overlay
            var editOverlay = new Grid();
            editOverlay.SetValue(VisualElement.BackgroundColorProperty, Microsoft.Maui.Graphics.Colors.Transparent);
            editOverlay.SetValue(VisualElement.InputTransparentProperty, false);
            editOverlay.SetBinding(VisualElement.IsVisibleProperty, "IsEditOverlayVisible");

            var editOverlayTapGestureRecognizer = new TapGestureRecognizer();
            editOverlayTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, "OnEditOverlayTappedCommand");
            editOverlay.GestureRecognizers.Add(editOverlayTapGestureRecognizer);

            rootGrid.Children.Add(editOverlay);

            SetValue(ContentView.ContentProperty, rootGrid);
        }
    }
}
