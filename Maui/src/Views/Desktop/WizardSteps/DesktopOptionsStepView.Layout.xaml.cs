/*
 * Builds the options step's view in code: income entries, import and manual tiles, then the PiT
 * and form question sections, each shown or hidden by view-model bindings and stacked under an
 * error highlight and a tap-catching edit overlay.
 */
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.Selectors;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopOptionsStepView : BaseWizardFlowView
{
    /// <summary>
    /// Starts zero-sized, fully transparent and input-transparent, so it never blocks taps.
    /// </summary>
    private BoxView ErrorHighlight;
    /// <summary>
    /// Shares the question item template with SectionsLayout.
    /// </summary>
    private VerticalStackLayout PitsSectionsLayout;
    private VerticalStackLayout SectionsLayout;

    /// <summary>
    /// Builds the view in code from the pieces' builders: the income entries (IncomeEntries), the import
    /// tiles (ImportTiles) and manual tiles (ManualTiles) under the button section title, then the PiT question's
    /// sections and the form's sections (QuestionSections), whose fields the selector builds (FieldItems). Step-level
    /// bindings are the compiled ones of Bindings. The error highlight lies over the whole view, as in
    /// WizardStepView.
    /// </summary>
    private void InitializeComponent()
    {
        var valueStyle = new Style(typeof(Label));
        valueStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindResource("BaseFontSize") });
        valueStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("BlackColor") });
        Resources["OptionsEntryValueStyle"] = valueStyle;
        var strongValueStyle = new Style(typeof(Label)) { BasedOn = valueStyle };
        strongValueStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoBold" });
        Resources["OptionsEntryStrongValueStyle"] = strongValueStyle;

        Resources["FieldTemplateSelector"] = new QuestionFieldTemplateSelector
        {
            StandardFieldTemplate = new DataTemplate(CreateQuestionFieldItem),
            RadioGroupTemplate = new DataTemplate(CreateQuestionRadioGroupFieldItem)
        };

        var binding = new BindingExtension();

        // Added income entries with their count and sum.
        var entriesHeader = new Grid
        {
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) }
        };
        var listTitle = new Label { FontFamily = "NunitoBold", FontSize = (double)FindResource("DesktopMediumFontSize") };
        listTitle.SetBinding(Label.TextProperty, CreateListSectionTitleBinding(binding));
        var countAndSum = new HorizontalStackLayout { Spacing = (double)FindResource("BaseSpacing"), VerticalOptions = LayoutOptions.Center };
        var countLabel = new Label();
        countLabel.SetBinding(Label.TextProperty, CreateEntriesCountTextBinding(binding));
        var sumLabel = new Label { FontFamily = "NunitoBold" };
        sumLabel.SetBinding(Label.TextProperty, CreateEntriesSumTextBinding(binding));
        countAndSum.Children.Add(countLabel);
        countAndSum.Children.Add(sumLabel);
        Grid.SetColumn(countAndSum, 1);
        entriesHeader.Children.Add(listTitle);
        entriesHeader.Children.Add(countAndSum);

        var entriesLayout = new VerticalStackLayout { Spacing = (double)FindResource("SmallSpacing") };
        entriesLayout.SetBinding(BindableLayout.ItemsSourceProperty, CreateEntriesBinding(binding));
        BindableLayout.SetItemTemplate(entriesLayout, new DataTemplate(CreateIncomeEntryView));

        var entriesSection = new VerticalStackLayout { Spacing = (double)FindResource("MediumSpacing"), Children = { entriesHeader, entriesLayout } };
        entriesSection.SetBinding(VisualElement.IsVisibleProperty, CreateHasEntriesBinding(binding));

        // Import tiles (two a row) and manual tiles (four a row) under one title.
        var buttonTitle = new Label { FontFamily = "NunitoBold", FontSize = (double)FindResource("DesktopMediumFontSize") };
        buttonTitle.SetBinding(Label.TextProperty, CreateButtonSectionTitleBinding(binding));

        var importTiles = new FlexLayout { Wrap = FlexWrap.Wrap };
        importTiles.SetBinding(VisualElement.IsVisibleProperty, CreateHasImportButtonsBinding(binding));
        importTiles.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(DesktopOptionsStepViewModel.ImportButtons)));
        BindableLayout.SetItemTemplate(importTiles, new DataTemplate(CreateOptionTile));

        var divider = new BoxView { HeightRequest = 1, Color = (Color)FindResource("BorderStrongColor") };
        divider.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DesktopOptionsStepViewModel.IsDividerVisible)));

        var manualTiles = new FlexLayout { Wrap = FlexWrap.Wrap };
        manualTiles.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DesktopOptionsStepViewModel.HasManualButtons)));
        manualTiles.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(DesktopOptionsStepViewModel.ManualButtons)));
        BindableLayout.SetItemTemplate(manualTiles, CreateManualTileTemplate());

        var buttonSection = new VerticalStackLayout
        {
            Spacing = (double)FindResource("MediumSpacing"),
            Children = { buttonTitle, importTiles, divider, manualTiles }
        };
        buttonSection.SetBinding(VisualElement.IsVisibleProperty, CreateHasButtonsBinding(binding));

        // The PiT question, then the form's questions (hidden until the PiT question allows them).
        PitsSectionsLayout = new VerticalStackLayout { Spacing = (double)FindResource("LargeSpacing") };
        PitsSectionsLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DesktopOptionsStepViewModel.HasPitsQuestion)));
        PitsSectionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(DesktopOptionsStepViewModel.PitsSections)));
        BindableLayout.SetItemTemplate(PitsSectionsLayout, new DataTemplate(CreateOptionsQuestionView));

        SectionsLayout = new VerticalStackLayout { Spacing = (double)FindResource("LargeSpacing") };
        SectionsLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DesktopOptionsStepViewModel.AreFormQuestionsVisible)));
        SectionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(DesktopOptionsStepViewModel.Sections)));
        BindableLayout.SetItemTemplate(SectionsLayout, new DataTemplate(CreateOptionsQuestionView));

        var content = new VerticalStackLayout
        {
            Spacing = (double)FindResource("ExtraLargeSpacing"),
            Children = { entriesSection, buttonSection, PitsSectionsLayout, SectionsLayout }
        };

        ErrorHighlight = new BoxView
        {
            Color = (Color)FindResource("PreviewErrorFlashColor"),
            CornerRadius = 6,
            WidthRequest = 0,
            HeightRequest = 0,
            Opacity = 0,
            InputTransparent = true,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start
        };

        var editOverlay = new Grid { BackgroundColor = Colors.Transparent, InputTransparent = false };
        editOverlay.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DesktopOptionsStepViewModel.IsEditOverlayVisible)));
        var overlayTap = new TapGestureRecognizer();
        overlayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(DesktopOptionsStepViewModel.OnEditOverlayTappedCommand)));
        editOverlay.GestureRecognizers.Add(overlayTap);

        Content = new Grid { Children = { content, ErrorHighlight, editOverlay } };
    }
}
