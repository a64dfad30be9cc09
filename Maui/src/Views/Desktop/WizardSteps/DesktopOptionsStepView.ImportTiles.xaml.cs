/*
 * Builds one tappable option tile in code: an outer grid that holds a styled border with an icon,
 * a title, an optional subtitle and a chevron, plus a pill badge overlaid in its top-end corner.
 * All the text and icon bindings resolve against the BindingContext the tile inherits, through the
 * properties Icon, Title, SubTitle and Badge. The tap command instead comes from the nearest
 * ancestor whose BindingContext is a DesktopOptionsStepViewModel. Every call returns a new,
 * unshared view tree.
 */
using Maui.Behaviors;
using Maui.Views;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Layouts;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopOptionsStepView : BaseWizardFlowView
{
    private static Grid CreateOptionTile()
    {
        // Each resource lookup below casts straight to its type, so it relies on the key being
        // present in Application.Current.Resources with that type.
        var root = new Grid
        {
            Padding = (Thickness)Application.Current.Resources["OptionsTilePadding"],
        };
        // A relative basis of 0.5 gives the tile half of the FlexLayout's main-axis size, so two
        // tiles fit on each row when the layout wraps.
        root.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.5f, true));

        var optionImportNewTile = new Border
        {
            Style = (Style)Application.Current.Resources["OptionsImportTileStyle"],
        };

        var newTapRecognizer = new TapGestureRecognizer();
        // With ancestor level 1, the binding takes the first ancestor whose BindingContext is that
        // view-model type, because the tile's own context is the option item.
        newTapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty,
            new Binding("OpenImportCommand",
                source: new RelativeBindingSource(
                    RelativeBindingSourceMode.FindAncestorBindingContext,
                    typeof(Maui.Platforms.Windows.ViewModels.Steps.DesktopOptionsStepViewModel), 1)));
        // The path "." passes the tile's own BindingContext, the option item, to
        // OpenImportCommand, so one command can tell the tiles apart.
        newTapRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty,
            new Binding("."));
        optionImportNewTile.GestureRecognizers.Add(newTapRecognizer);
        optionImportNewTile.Behaviors.Add(new PointerCursorBehavior());

        // The icon and chevron columns size to their content, and the star column gives the text
        // all of the remaining width.
        var tileContent = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)),
            ColumnSpacing = (double)Application.Current.Resources["MediumSpacing"]
        };

        var importNewIcon = new IconView
        {
            Size = 24,
            VerticalOptions = LayoutOptions.Center
        };
        importNewIcon.SetValue(Grid.ColumnProperty, 0);
        importNewIcon.SetBinding(IconView.IconProperty, new Binding("Icon"));
        tileContent.Children.Add(importNewIcon);

        var importNewInfo = new VerticalStackLayout
        {
            Spacing = (double)Application.Current.Resources["SmallSpacing"],
            VerticalOptions = LayoutOptions.Center
        };
        importNewInfo.SetValue(Grid.ColumnProperty, 1);

        var newTitleLabel = new Label
        {
            Style = (Style)Application.Current.Resources["OptionsTileTitleStyle"],
            TextColor = (Color)Application.Current.Resources["PrimaryColor"],
        };
        newTitleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
        importNewInfo.Children.Add(newTitleLabel);

        var newSubLabel = new Label
        {
            Style = (Style)Application.Current.Resources["OptionsTileSubtitleStyle"],
        };
        newSubLabel.SetBinding(Label.TextProperty, new Binding("SubTitle"));
        // The same resource converter drives both this subtitle and the badge below, so each is
        // shown or hidden according to its bound string.
        newSubLabel.SetBinding(Label.IsVisibleProperty, new Binding("SubTitle",
            converter: (IValueConverter)Application.Current.Resources["IsStringNotNullOrEmptyConverter"]));
        importNewInfo.Children.Add(newSubLabel);

        tileContent.Children.Add(importNewInfo);

        var chevron = new IconView
        {
            Icon = ApplicationLogic.Enums.IconType.ChevronRight,
            Size = 16,
            VerticalOptions = LayoutOptions.Center
        };
        chevron.SetValue(Grid.ColumnProperty, 2);
        tileContent.Children.Add(chevron);

        optionImportNewTile.Content = tileContent;
        root.Children.Add(optionImportNewTile);
        // The badge goes into the same grid cell after the tile, so it draws on top of it.
        // InputTransparent lets taps on the badge reach the tile's recognizer. A corner radius of
        // 999 rounds it into a pill at any height.
        var badge = new Border
        {
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Start,
            Margin = (Thickness)Application.Current.Resources["OptionsBadgeMargin"],
            Padding = (Thickness)Application.Current.Resources["MethodBadgePadding"],
            BackgroundColor = (Color)Application.Current.Resources["PromoBadgeColor"],
            InputTransparent = true,
            StrokeThickness = 0,
            StrokeShape = (Microsoft.Maui.Graphics.IShape)new Microsoft.Maui.Controls.Shapes.StrokeShapeTypeConverter()
                .ConvertFromInvariantString("RoundRectangle 999"),
        };
        badge.SetBinding(Border.IsVisibleProperty, new Binding("Badge",
            converter: (IValueConverter)Application.Current.Resources["IsStringNotNullOrEmptyConverter"]));

        var badgeLabel = new Label
        {
            FontSize = (double)Application.Current.Resources["DesktopBadgeFontSize"],
            TextColor = (Color)Application.Current.Resources["WhiteColor"],
            TextTransform = TextTransform.Uppercase,
            CharacterSpacing = 0.4,
            FontFamily = "NunitoBold",
        };
        // TextTransform shows the bound Badge string in upper case without changing the source
        // value.
        badgeLabel.SetBinding(Label.TextProperty, new Binding("Badge"));
        badge.Content = badgeLabel;
        root.Children.Add(badge);

        return root;
    }
}
