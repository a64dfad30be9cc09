/*
 * Builds a progress card in code with bound texts and a bar whose fill size is proportional to the
 * bound BarBounds, a templated tile list, and a note shown only when IsLongNoteVisible; styles go
 * into Resources before use.
 */
using ApplicationLogic.Enums;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;
using SharedInterface.Resources.Translations.Wizard;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopUltimateEndProgressView : ContentView
{
    /// <summary>
    /// Builds the view in code; FindResource throws if a key is missing, so every style and
    /// resource key here must exist in this view or the application.
    /// </summary>
    private void InitializeComponent()
    {
        var noteStyle = new Style(typeof(Border));
        noteStyle.Setters.Add(new Setter { Property = Border.PaddingProperty, Value = FindResource("CompactPanelPadding") });
        noteStyle.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = FindResource("BorderColor") });
        noteStyle.Setters.Add(new Setter { Property = Border.StrokeThicknessProperty, Value = 1d });
        noteStyle.Setters.Add(new Setter { Property = Border.StrokeShapeProperty, Value = new RoundRectangle { CornerRadius = 12 } });
        noteStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("PrimarySubtleBackgroundColor") });
        Resources["UltimateEndNoteStyle"] = noteStyle;

        var noteTextStyle = new Style(typeof(Label));
        noteTextStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindResource("BaseFontSize") });
        noteTextStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("PrimaryActiveColor") });
        noteTextStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
        noteTextStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
        Resources["UltimateEndNoteTextStyle"] = noteTextStyle;

        var layout = new VerticalStackLayout();
        layout.SetValue(StackBase.SpacingProperty, FindResource("MediumSpacing"));

        var progressCard = new Border
        {
            StrokeThickness = 1d,
            StrokeShape = new RoundRectangle { CornerRadius = 16 }
        };
        progressCard.SetValue(Border.PaddingProperty, FindResource("LargePadding"));
        progressCard.SetValue(Border.StrokeProperty, FindResource("BorderStrongColor"));
        progressCard.SetValue(VisualElement.BackgroundColorProperty, FindResource("WhiteColor"));

        var cardLayout = new VerticalStackLayout();
        cardLayout.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));

        var eyebrowLabel = new Label
        {
            FontFamily = "NunitoBold",
            CharacterSpacing = 0.8,
            TextTransform = TextTransform.Uppercase
        };
        eyebrowLabel.SetBinding(Label.TextProperty, new Binding("Eyebrow"));
        eyebrowLabel.SetValue(Label.FontSizeProperty, FindResource("DesktopSmallFontSize"));
        eyebrowLabel.SetValue(Label.TextColorProperty, FindResource("SecondaryTextColor"));
        cardLayout.Children.Add(eyebrowLabel);

        var titleLabel = new Label
        {
            FontFamily = "NunitoExtraBold",
            LineBreakMode = LineBreakMode.WordWrap
        };
        titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
        titleLabel.SetValue(Label.FontSizeProperty, FindResource("DesktopTitleFontSize"));
        titleLabel.SetValue(Label.TextColorProperty, FindResource("BlackColor"));
        cardLayout.Children.Add(titleLabel);

        var textLabel = new Label
        {
            LineBreakMode = LineBreakMode.WordWrap
        };
        textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
        textLabel.SetValue(Label.FontSizeProperty, FindResource("DesktopBaseFontSize"));
        textLabel.SetValue(Label.TextColorProperty, FindResource("SecondaryTextColor"));
        textLabel.SetValue(View.MarginProperty, FindResource("SmallBottomPadding"));
        cardLayout.Children.Add(textLabel);

        var barTrack = new Border
        {
            HeightRequest = 8d,
            StrokeThickness = 0d,
            StrokeShape = new RoundRectangle { CornerRadius = 999 }
        };
        barTrack.SetValue(VisualElement.BackgroundColorProperty, FindResource("BorderColor"));

        var barLayout = new AbsoluteLayout();

        var barFill = new Border
        {
            StrokeThickness = 0d,
            StrokeShape = new RoundRectangle { CornerRadius = 999 }
        };
        barFill.SetBinding(AbsoluteLayout.LayoutBoundsProperty, new Binding("BarBounds"));
        AbsoluteLayout.SetLayoutFlags(barFill, AbsoluteLayoutFlags.SizeProportional);
        barFill.SetValue(VisualElement.BackgroundColorProperty, FindResource("PrimaryActiveColor"));
        barLayout.Children.Add(barFill);

        barTrack.Content = barLayout;
        cardLayout.Children.Add(barTrack);

        var barInfoGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto))
        };

        var barLabel = new Label
        {
            FontFamily = "NunitoSemiBold"
        };
        Grid.SetColumn(barLabel, 0);
        barLabel.SetBinding(Label.TextProperty, new Binding("BarLabel"));
        barLabel.SetValue(Label.FontSizeProperty, FindResource("DesktopSmallFontSize"));
        barLabel.SetValue(Label.TextColorProperty, FindResource("SecondaryTextColor"));
        barInfoGrid.Children.Add(barLabel);

        var statusLabel = new Label
        {
            Text = UltimateEndViewResources.StepRunning,
            FontFamily = "NunitoSemiBold"
        };
        Grid.SetColumn(statusLabel, 1);
        statusLabel.SetValue(Label.FontSizeProperty, FindResource("DesktopSmallFontSize"));
        statusLabel.SetValue(Label.TextColorProperty, FindResource("SecondaryTextColor"));
        barInfoGrid.Children.Add(statusLabel);

        cardLayout.Children.Add(barInfoGrid);
        progressCard.Content = cardLayout;
        layout.Children.Add(progressCard);

        var tilesLayout = new VerticalStackLayout();
        tilesLayout.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));
        tilesLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Tiles"));
        BindableLayout.SetItemTemplate(tilesLayout, new DataTemplate(() => new TileTemplate(tilesLayout, layout, this).CreateTile()));
        layout.Children.Add(tilesLayout);

        var noteBorder = new Border
        {
            Style = noteStyle
        };
        noteBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLongNoteVisible"));

        var noteGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star))
        };
        noteGrid.SetValue(Grid.ColumnSpacingProperty, FindResource("SmallSpacing"));

        var noteIcon = new IconView();
        Grid.SetColumn(noteIcon, 0);
        noteIcon.SetValue(IconView.IconProperty, IconType.InfoMarkWhite);
        noteIcon.SetValue(IconView.SizeProperty, 18d);
        noteIcon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Start);
        noteGrid.Children.Add(noteIcon);

        var noteLabel = new Label
        {
            Style = noteTextStyle
        };
        Grid.SetColumn(noteLabel, 1);
        noteLabel.SetBinding(Label.TextProperty, new Binding("LongNote"));
        noteGrid.Children.Add(noteLabel);

        noteBorder.Content = noteGrid;
        layout.Children.Add(noteBorder);

        Content = layout;
    }

    private object FindResource(string key)
    {
        // Local resources are checked before application resources, so a key defined here
        // overrides the app-wide one.
        if (Resources.TryGetValue(key, out var value))
            return value;
        // If Application.Current is null, the lookup falls through to the exception.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        // A missing key fails while the view is built instead of leaving the property unset.
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
