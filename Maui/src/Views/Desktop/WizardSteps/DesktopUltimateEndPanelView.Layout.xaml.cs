/*
 * Builds the end-of-wizard status view in code. It registers local styles first, then builds a
 * bordered panel holding a hero row, a separator, an action row and an inline authorization host.
 * Below that comes a two-column grid with a detached authorization card and a next-steps list.
 * Tone colours follow Panel.Tone: each element sets the success colour as its base value, and
 * ToneTrigger adds overrides for Error and Queued. IsAuthorizationInline and
 * IsAuthorizationDetached decide which of the two authorization views is visible. Both views bind
 * to Panel.Authorization.
 */
#pragma warning disable IDE0055 // Fix formatting
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Maui.Behaviors;
using Maui.Platforms.Windows.ViewModels.Steps;
using ApplicationLogic.Enums;
using SharedInterface.Enums;
using SharedInterface.Resources.Translations.Wizard;
using Color = Microsoft.Maui.Graphics.Color;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopUltimateEndPanelView : ContentView
{
    /// <summary>
    /// Key of the shared converter that NotEmptyBinding resolves on each call. It must exist in
    /// view or application resources before InitializeComponent runs.
    /// </summary>
    private const string NotEmptyConverterKey = "IsStringNotNullOrEmptyConverter";

    /// <summary>
    /// Styles are stored in Resources before any element is built, so later StaticResource lookups
    /// can find them.
    /// </summary>
    private void InitializeComponent()
    {
        // Local styles
        var toneTitleStyle = new Style(typeof(Label));
        toneTitleStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource("UltimateEndSuccessTitleColor") });
        toneTitleStyle.Triggers.Add(ToneTrigger(typeof(Label), UltimateEndPanelTone.Error, Label.TextColorProperty, "UltimateEndErrorTitleColor"));
        toneTitleStyle.Triggers.Add(ToneTrigger(typeof(Label), UltimateEndPanelTone.Queued, Label.TextColorProperty, "UltimateEndQueuedTextColor"));
        Resources["UltimateEndToneTitleStyle"] = toneTitleStyle;

        var toneBorderStyle = new Style(typeof(Border));
        toneBorderStyle.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = StaticResource("StatusDoneBorderColor") });
        toneBorderStyle.Triggers.Add(ToneTrigger(typeof(Border), UltimateEndPanelTone.Error, Border.StrokeProperty, "StatusErrorBorderColor"));
        toneBorderStyle.Triggers.Add(ToneTrigger(typeof(Border), UltimateEndPanelTone.Queued, Border.StrokeProperty, "UltimateEndQueuedBorderColor"));
        Resources["UltimateEndToneBorderStyle"] = toneBorderStyle;

        var cardStyle = new Style(typeof(Border));
        cardStyle.Setters.Add(new Setter { Property = Border.PaddingProperty, Value = StaticResource("CardPadding") });
        cardStyle.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = StaticResource("BorderStrongColor") });
        cardStyle.Setters.Add(new Setter { Property = Border.StrokeThicknessProperty, Value = 1d });
        cardStyle.Setters.Add(new Setter { Property = Border.StrokeShapeProperty, Value = new RoundRectangle { CornerRadius = 16 } });
        cardStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = StaticResource("WhiteColor") });
        Resources["UltimateEndCardStyle"] = cardStyle;

        var pillPaddingStyle = new Style(typeof(Border));
        pillPaddingStyle.Setters.Add(new Setter { Property = Border.PaddingProperty, Value = StaticResource("SmallHorizontalPadding") });
        pillPaddingStyle.Setters.Add(new Setter { Property = Border.StrokeShapeProperty, Value = new RoundRectangle { CornerRadius = 999 } });
        pillPaddingStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
        Resources["UltimateEndPillPaddingStyle"] = pillPaddingStyle;

        var root = new VerticalStackLayout();
        root.SetValue(StackBase.SpacingProperty, StaticResource("MediumSpacing"));

        // Status panel
        var panel = new Border
        {
            Style = toneBorderStyle,
            StrokeThickness = 1,
            StrokeShape = new RoundRectangle { CornerRadius = 16 },
        };
        panel.SetValue(VisualElement.BackgroundColorProperty, StaticResource("WhiteColor"));

        var panelContent = new VerticalStackLayout();

        // Hero row: icon, texts, highlighted box
        var hero = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)),
        };
        hero.SetValue(Grid.ColumnSpacingProperty, StaticResource("LargeSpacing"));
        hero.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, StaticResource("LargePadding"));
        hero.SetValue(VisualElement.BackgroundColorProperty, StaticResource("StatusDoneBackgroundColor"));
        hero.Triggers.Add(ToneTrigger(typeof(Grid), UltimateEndPanelTone.Error, VisualElement.BackgroundColorProperty, "ErrorBackgroundColor"));
        hero.Triggers.Add(ToneTrigger(typeof(Grid), UltimateEndPanelTone.Queued, VisualElement.BackgroundColorProperty, "UltimateEndQueuedBackgroundColor"));

        var heroIconBadge = new Border
        {
            WidthRequest = 52,
            HeightRequest = 52,
            StrokeThickness = 0,
            StrokeShape = new Ellipse(),
            VerticalOptions = LayoutOptions.Center,
        };
        Grid.SetColumn(heroIconBadge, 0);
        heroIconBadge.SetValue(VisualElement.BackgroundColorProperty, StaticResource("StatusDoneIconColor"));
        heroIconBadge.Triggers.Add(ToneTrigger(typeof(Border), UltimateEndPanelTone.Error, VisualElement.BackgroundColorProperty, "StatusErrorBadgeColor"));
        heroIconBadge.Triggers.Add(ToneTrigger(typeof(Border), UltimateEndPanelTone.Queued, VisualElement.BackgroundColorProperty, "UltimateEndQueuedColor"));

        var heroIcon = new IconView
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
        };
        heroIcon.SetBinding(IconView.IconProperty, new Binding("HeroIcon"));
        heroIcon.SetValue(IconView.SizeProperty, 28d);
        heroIconBadge.Content = heroIcon;
        hero.Children.Add(heroIconBadge);

        var heroTexts = new VerticalStackLayout { VerticalOptions = LayoutOptions.Center };
        Grid.SetColumn(heroTexts, 1);
        heroTexts.SetValue(StackBase.SpacingProperty, StaticResource("SmallSpacing"));

        var eyebrowLabel = new Label
        {
            Style = toneTitleStyle,
            FontFamily = "NunitoBold",
            CharacterSpacing = 0.8,
            TextTransform = TextTransform.Uppercase,
        };
        eyebrowLabel.SetBinding(Label.TextProperty, new Binding("Panel.Eyebrow"));
        eyebrowLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopSmallFontSize"));
        eyebrowLabel.SetBinding(VisualElement.IsVisibleProperty, NotEmptyBinding("Panel.Eyebrow"));
        heroTexts.Children.Add(eyebrowLabel);

        var tags = new HorizontalStackLayout();
        tags.SetValue(StackBase.SpacingProperty, StaticResource("SmallSpacing"));
        tags.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsTagsVisible"));

        var whoPill = new Border
        {
            Style = pillPaddingStyle,
            StrokeThickness = 1,
            StrokeShape = new RoundRectangle { CornerRadius = 14 },
        };
        whoPill.SetValue(Border.StrokeProperty, StaticResource("BorderStrongColor"));
        whoPill.SetValue(VisualElement.BackgroundColorProperty, StaticResource("WhiteColor"));
        whoPill.SetBinding(VisualElement.IsVisibleProperty, NotEmptyBinding("Panel.Who"));

        var whoContent = new HorizontalStackLayout();
        whoContent.SetValue(StackBase.SpacingProperty, StaticResource("ExtraSmallSpacing"));

        var whoIcon = new IconView { VerticalOptions = LayoutOptions.Center };
        whoIcon.SetValue(IconView.IconProperty, IconType.UserCircle);
        whoIcon.SetValue(IconView.SizeProperty, 14d);
        whoContent.Children.Add(whoIcon);

        var whoLabel = new Label
        {
            FontFamily = "NunitoBold",
            VerticalOptions = LayoutOptions.Center,
        };
        whoLabel.SetBinding(Label.TextProperty, new Binding("Panel.Who"));
        whoLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopSmallFontSize"));
        whoLabel.SetValue(Label.TextColorProperty, StaticResource("BlackColor"));
        whoContent.Children.Add(whoLabel);

        whoPill.Content = whoContent;
        tags.Children.Add(whoPill);

        var statusPill = new Border
        {
            Style = pillPaddingStyle,
            StrokeThickness = 0,
        };
        statusPill.SetValue(VisualElement.BackgroundColorProperty, StaticResource("StatusDoneBadgeColor"));
        statusPill.SetBinding(VisualElement.IsVisibleProperty, NotEmptyBinding("Panel.Pill"));
        statusPill.Triggers.Add(ToneTrigger(typeof(Border), UltimateEndPanelTone.Error, VisualElement.BackgroundColorProperty, "StatusErrorBadgeColor"));
        statusPill.Triggers.Add(ToneTrigger(typeof(Border), UltimateEndPanelTone.Queued, VisualElement.BackgroundColorProperty, "UltimateEndQueuedBadgeColor"));

        var statusPillLabel = new Label
        {
            Style = toneTitleStyle,
            FontFamily = "NunitoBold",
        };
        statusPillLabel.SetBinding(Label.TextProperty, new Binding("Panel.Pill"));
        statusPillLabel.SetValue(Label.FontSizeProperty, StaticResource("SmallFontSize"));
        statusPill.Content = statusPillLabel;
        tags.Children.Add(statusPill);

        var codeLabel = new Label
        {
            Style = toneTitleStyle,
            FontFamily = "NunitoBold",
            VerticalOptions = LayoutOptions.Center,
        };
        codeLabel.SetBinding(Label.TextProperty, new Binding("Panel.Code"));
        codeLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopSmallFontSize"));
        codeLabel.SetBinding(VisualElement.IsVisibleProperty, NotEmptyBinding("Panel.Code"));
        tags.Children.Add(codeLabel);

        heroTexts.Children.Add(tags);

        var titleLabel = new Label
        {
            Style = toneTitleStyle,
            FontFamily = "NunitoExtraBold",
            LineBreakMode = LineBreakMode.WordWrap,
        };
        titleLabel.SetBinding(Label.TextProperty, new Binding("Panel.Title"));
        titleLabel.SetValue(Label.FontSizeProperty, StaticResource("HeaderFontSize"));
        heroTexts.Children.Add(titleLabel);

        var textLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
        textLabel.SetBinding(Label.TextProperty, new Binding("Panel.Text"));
        textLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopBaseFontSize"));
        textLabel.SetValue(Label.TextColorProperty, StaticResource("SecondaryTextColor"));
        heroTexts.Children.Add(textLabel);

        var commentLabel = new Label
        {
            FontFamily = "NunitoBold",
            LineBreakMode = LineBreakMode.WordWrap,
        };
        commentLabel.SetBinding(Label.TextProperty, new Binding("Panel.Comment"));
        commentLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopBaseFontSize"));
        commentLabel.SetValue(Label.TextColorProperty, StaticResource("BlackColor"));
        commentLabel.SetBinding(VisualElement.IsVisibleProperty, NotEmptyBinding("Panel.Comment"));
        heroTexts.Children.Add(commentLabel);

        hero.Children.Add(heroTexts);

        var box = new Border
        {
            Style = toneBorderStyle,
            WidthRequest = 220,
            StrokeThickness = 1,
            StrokeShape = new RoundRectangle { CornerRadius = 14 },
            VerticalOptions = LayoutOptions.Center,
        };
        Grid.SetColumn(box, 2);
        box.SetValue(Border.PaddingProperty, StaticResource("PanelPadding"));
        box.SetValue(VisualElement.BackgroundColorProperty, StaticResource("WhiteColor"));
        box.SetBinding(VisualElement.IsVisibleProperty, NotEmptyBinding("Panel.BoxLabel"));

        var boxContent = new VerticalStackLayout();
        boxContent.SetValue(StackBase.SpacingProperty, StaticResource("ExtraSmallSpacing"));

        var boxHeader = new HorizontalStackLayout();
        boxHeader.SetValue(StackBase.SpacingProperty, StaticResource("SmallSpacing"));

        var boxEmailIcon = new IconView { VerticalOptions = LayoutOptions.Center };
        boxEmailIcon.SetValue(IconView.IconProperty, IconType.Mail);
        boxEmailIcon.SetValue(IconView.SizeProperty, 16d);
        boxEmailIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("Panel.IsBoxEmail"));
        boxHeader.Children.Add(boxEmailIcon);

        var boxLabel = new Label
        {
            FontFamily = "NunitoBold",
            VerticalOptions = LayoutOptions.Center,
        };
        boxLabel.SetBinding(Label.TextProperty, new Binding("Panel.BoxLabel"));
        boxLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopSmallFontSize"));
        boxLabel.SetValue(Label.TextColorProperty, StaticResource("SecondaryTextColor"));
        boxHeader.Children.Add(boxLabel);

        boxContent.Children.Add(boxHeader);

        var boxValueLabel = new Label
        {
            Style = toneTitleStyle,
            FontFamily = "NunitoExtraBold",
            LineBreakMode = LineBreakMode.NoWrap,
        };
        boxValueLabel.SetBinding(Label.TextProperty, new Binding("Panel.BoxValue"));
        boxValueLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopTitleFontSize"));

        var paymentTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("Panel.IsBoxPayment"), Value = "True" };
        paymentTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource("ErrorStrongColor") });
        boxValueLabel.Triggers.Add(paymentTrigger);

        var emailTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("Panel.IsBoxEmail"), Value = "True" };
        emailTrigger.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = StaticResource("DesktopBaseFontSize") });
        emailTrigger.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.CharacterWrap });
        boxValueLabel.Triggers.Add(emailTrigger);

        boxContent.Children.Add(boxValueLabel);

        var boxTextLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
        boxTextLabel.SetBinding(Label.TextProperty, new Binding("Panel.BoxText"));
        boxTextLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopSmallFontSize"));
        boxTextLabel.SetValue(Label.TextColorProperty, StaticResource("SecondaryTextColor"));
        boxContent.Children.Add(boxTextLabel);

        box.Content = boxContent;
        hero.Children.Add(box);

        panelContent.Children.Add(hero);

        // Separator
        var separator = new BoxView { HeightRequest = 1 };
        separator.SetValue(BoxView.ColorProperty, StaticResource("StatusDoneBorderColor"));
        separator.Triggers.Add(ToneTrigger(typeof(BoxView), UltimateEndPanelTone.Error, BoxView.ColorProperty, "StatusErrorBorderColor"));
        separator.Triggers.Add(ToneTrigger(typeof(BoxView), UltimateEndPanelTone.Queued, BoxView.ColorProperty, "UltimateEndQueuedBorderColor"));
        panelContent.Children.Add(separator);

        // Actions
        var actions = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)),
        };
        actions.SetValue(Grid.ColumnSpacingProperty, StaticResource("BaseSpacing"));
        actions.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, StaticResource("UltimateEndPanelActionsPadding"));

        var buttons = new HorizontalStackLayout();
        Grid.SetColumn(buttons, 0);
        buttons.SetValue(StackBase.SpacingProperty, StaticResource("BaseSpacing"));

        var primaryButton = new Button();
        primaryButton.SetValue(VisualElement.StyleProperty, StaticResource("UltimateEndPrimaryButtonStyle"));
        primaryButton.SetBinding(Button.TextProperty, new Binding("Panel.PrimaryText"));
        primaryButton.SetBinding(Button.ImageSourceProperty, new Binding("PrimaryImage"));
        primaryButton.SetBinding(Button.ContentLayoutProperty, new Binding("PrimaryContentLayout"));
        primaryButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPrimaryVisible"));
        primaryButton.SetBinding(Button.CommandProperty, SummaryCommandBinding("PanelPrimaryCommand"));
        primaryButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
        primaryButton.Behaviors.Add(new PointerCursorBehavior());
        buttons.Children.Add(primaryButton);

        var printButton = new Button { ImageSource = ImageSource.FromFile("printer_primary.png") };
        printButton.SetValue(VisualElement.StyleProperty, StaticResource("UltimateEndOutlinePrimaryButtonStyle"));
        printButton.SetBinding(Button.TextProperty, new Binding("Panel.PrintText"));
        printButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("Panel.IsPrintVisible"));
        printButton.SetBinding(Button.CommandProperty, SummaryCommandBinding("PanelPrintCommand"));
        printButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
        printButton.Behaviors.Add(new PointerCursorBehavior());
        buttons.Children.Add(printButton);

        var coffeeButton = new Button
        {
            Text = UltimateEndViewResources.CoffeeButton,
            ImageSource = ImageSource.FromFile("coffee.png"),
        };
        coffeeButton.SetValue(VisualElement.StyleProperty, StaticResource("UltimateEndOutlineButtonStyle"));
        coffeeButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("Panel.IsCoffeeVisible"));
        coffeeButton.SetBinding(Button.CommandProperty, SummaryCommandBinding("PanelCoffeeCommand"));
        coffeeButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
        coffeeButton.Behaviors.Add(new PointerCursorBehavior());
        buttons.Children.Add(coffeeButton);

        actions.Children.Add(buttons);

        var hintLabel = new Label
        {
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.Center,
        };
        Grid.SetColumn(hintLabel, 1);
        hintLabel.SetBinding(Label.TextProperty, new Binding("Panel.Hint"));
        hintLabel.SetValue(Label.FontSizeProperty, StaticResource("BaseFontSize"));
        hintLabel.SetValue(Label.TextColorProperty, StaticResource("SecondaryTextColor"));
        hintLabel.SetBinding(VisualElement.IsVisibleProperty, NotEmptyBinding("Panel.Hint"));
        actions.Children.Add(hintLabel);

        panelContent.Children.Add(actions);

        // Authorization shown inside the panel
        var inlineAuthorizationHost = new ContentView();
        inlineAuthorizationHost.SetValue(TemplatedView.PaddingProperty, StaticResource("UltimateEndPanelDetailsPadding"));
        inlineAuthorizationHost.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAuthorizationInline"));
        var inlineAuthorization = new DesktopUltimateEndAuthorizationView();
        inlineAuthorization.SetBinding(BindableObject.BindingContextProperty, new Binding("Panel.Authorization"));
        inlineAuthorizationHost.Content = inlineAuthorization;
        panelContent.Children.Add(inlineAuthorizationHost);

        panel.Content = panelContent;
        root.Children.Add(panel);

        // Authorization card and next steps below the panel
        var details = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(2, GridUnitType.Star)),
                new ColumnDefinition(GridLength.Star)),
        };
        details.SetValue(Grid.ColumnSpacingProperty, StaticResource("MediumSpacing"));
        details.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAuthorizationDetached"));

        var authorizationCard = new Border { Style = cardStyle };
        Grid.SetColumn(authorizationCard, 0);
        var detachedAuthorization = new DesktopUltimateEndAuthorizationView();
        detachedAuthorization.SetBinding(BindableObject.BindingContextProperty, new Binding("Panel.Authorization"));
        authorizationCard.Content = detachedAuthorization;
        details.Children.Add(authorizationCard);

        var nextStepsCard = new Border { Style = cardStyle };
        Grid.SetColumn(nextStepsCard, 1);

        var nextStepsContent = new VerticalStackLayout();
        nextStepsContent.SetValue(StackBase.SpacingProperty, StaticResource("BaseSpacing"));

        var nextStepsTitle = new Label
        {
            Text = UltimateEndViewResources.NextStepsTitle,
            FontFamily = "NunitoExtraBold",
        };
        nextStepsTitle.SetValue(Label.FontSizeProperty, StaticResource("DesktopBaseFontSize"));
        nextStepsTitle.SetValue(Label.TextColorProperty, StaticResource("BlackColor"));
        nextStepsContent.Children.Add(nextStepsTitle);

        var nextStepsList = new VerticalStackLayout();
        nextStepsList.SetValue(StackBase.SpacingProperty, StaticResource("BaseSpacing"));
        nextStepsList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("NextSteps"));
        nextStepsList.SetValue(BindableLayout.ItemTemplateProperty, new DataTemplate(CreateNextStepItem));
        nextStepsContent.Children.Add(nextStepsList);

        nextStepsCard.Content = nextStepsContent;
        details.Children.Add(nextStepsCard);

        root.Children.Add(details);

        Content = root;
    }

    /// <summary>
    /// Builds one next-steps row: a numbered circle, highlighted for the current step, and its
    /// text. The text is rendered as HTML.
    /// </summary>
    private object CreateNextStepItem()
    {
        // The DataTemplate calls this once per NextSteps item, so every row is a new Grid whose
        // Number, IsCurrent and Text bindings resolve against that item.
        var item = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)),
        };
        item.SetValue(Grid.ColumnSpacingProperty, StaticResource("BaseSpacing"));

        var numberBadge = new Border
        {
            WidthRequest = 26,
            HeightRequest = 26,
            StrokeThickness = 0,
            StrokeShape = new Ellipse(),
            VerticalOptions = LayoutOptions.Start,
        };
        Grid.SetColumn(numberBadge, 0);
        // Grey base colour for steps that are not current. The trigger below overrides it while
        // IsCurrent matches, and the base colour returns when the trigger stops matching.
        numberBadge.SetValue(VisualElement.BackgroundColorProperty, StaticResource("BorderColor"));

        // The trigger value is the string "True", which the trigger compares with the bound
        // IsCurrent value.
        var currentBadgeTrigger = new DataTrigger(typeof(Border)) { Binding = new Binding("IsCurrent"), Value = "True" };
        currentBadgeTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = StaticResource("PrimaryActiveColor") });
        numberBadge.Triggers.Add(currentBadgeTrigger);

        var numberLabel = new Label
        {
            FontFamily = "NunitoExtraBold",
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
        };
        numberLabel.SetBinding(Label.TextProperty, new Binding("Number"));
        numberLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopSmallFontSize"));
        numberLabel.SetValue(Label.TextColorProperty, StaticResource("SecondaryTextColor"));

        // Watches the same IsCurrent path as the badge trigger, so the number turns white exactly
        // while the badge shows the active colour.
        var currentNumberTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("IsCurrent"), Value = "True" };
        currentNumberTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource("WhiteColor") });
        numberLabel.Triggers.Add(currentNumberTrigger);

        numberBadge.Content = numberLabel;
        item.Children.Add(numberBadge);

        // Text is parsed as HTML, so markup in a step's Text is rendered rather than shown
        // literally.
        var stepText = new Label
        {
            TextType = TextType.Html,
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.Center,
        };
        Grid.SetColumn(stepText, 1);
        stepText.SetBinding(Label.TextProperty, new Binding("Text"));
        stepText.SetValue(Label.FontSizeProperty, StaticResource("BaseFontSize"));
        stepText.SetValue(Label.TextColorProperty, StaticResource("SecondaryTextColor"));
        item.Children.Add(stepText);

        return item;
    }

    /// <summary>
    /// Builds a trigger that fires when Panel.Tone equals the given tone and then applies the
    /// resource colour. Any tone without a trigger keeps the success colour set as the base value.
    /// </summary>
    private DataTrigger ToneTrigger(Type targetType, UltimateEndPanelTone tone, BindableProperty property, string resourceKey)
    {
        // Value is the enum member itself, not a string. For example, ToneTrigger(typeof(Label),
        // Error, TextColorProperty, key) recolours a label only while Panel.Tone is Error.
        var trigger = new DataTrigger(targetType)
        {
            Binding = new Binding("Panel.Tone"),
            Value = tone,
        };
        // The resource is resolved here, while the trigger is built, so a missing key throws
        // during construction, not when the tone changes.
        trigger.Setters.Add(new Setter { Property = property, Value = StaticResource(resourceKey) });
        return trigger;
    }

    /// <summary>
    /// Shows an element only while the bound string is non-empty, using the shared converter.
    /// </summary>
    private Binding NotEmptyBinding(string path) =>
        new(path, converter: (IValueConverter)StaticResource(NotEmptyConverterKey));

    /// <summary>
    /// The commands live on the enclosing DesktopUltimateEndSummaryViewModel, not on this view's
    /// own binding context, so the binding walks up to the first ancestor whose context has that
    /// type. Each button then passes its own context as the command parameter.
    /// </summary>
    private static Binding SummaryCommandBinding(string path) =>
        new(path, source: new RelativeBindingSource(
            RelativeBindingSourceMode.FindAncestorBindingContext,
            typeof(DesktopUltimateEndSummaryViewModel),
            1));

    /// <summary>
    /// Looks a key up in this view's own resources first, then in the application's, so a local
    /// style or colour hides a global one with the same key. A key found in neither throws
    /// KeyNotFoundException rather than returning null.
    /// </summary>
    private object StaticResource(string key)
    {
        // Local keys win, so the UltimateEnd styles that InitializeComponent stores here are found
        // before application resources are searched.
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        // When Application.Current is null, the application lookup is skipped and an unknown key
        // goes straight to the throw.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value;
        }

        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
