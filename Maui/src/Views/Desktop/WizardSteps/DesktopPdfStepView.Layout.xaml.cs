/*
 * Builds this wizard step's layout in code. It first registers styles and converters in Resources,
 * then assembles the title, the dropzone grid, the password section, the error label and the load
 * button. Every element binds by property or command name to the view's binding context.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Services;
using CommunityToolkit.Maui.Converters;
using Maui.Behaviors;
using Maui.Extensions;
using Maui.Factories;
using Maui.Services;
using Maui.Views.WizardSteps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using SharedInterface;
using SharedInterface.Models;
using SharedInterface.Resources;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Modals;
using SharedInterface.Services;
using System.Collections.Generic;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopPdfStepView : BaseWizardFlowView
{
    /// <summary>
    /// Holds the drop target created in InitializeComponent, so it stays null until that method
    /// runs. The picker border's dragging trigger reads IsDragging from this same instance.
    /// </summary>
    private DropAreaView DropArea;

    /// <summary>
    /// Builds the view in code. Order matters: each style and converter is stored in Resources
    /// before later lookups use it, for example DropzoneErrorStyle is BasedOn DropzoneStyle. The
    /// four dropzone panels share one grid cell, so their bound visibility flags decide which panel
    /// shows.
    /// </summary>
    private void InitializeComponent()
    {
        Resources["PasswordToggleTextConverter"] = new BoolToObjectConverter
        {
            TrueObject = CommonResources.HidePassword,
            FalseObject = CommonResources.ShowPassword
        };
        Resources["PasswordToggleIconConverter"] = new BoolToObjectConverter
        {
            TrueObject = IconType.EyeOff,
            FalseObject = IconType.Eye
        };

        var dropzoneStyle = new Style(typeof(Border));
        dropzoneStyle.Setters.Add(new Setter { Property = Border.PaddingProperty, Value = LookupStaticResource("DropzonePadding") });
        dropzoneStyle.Setters.Add(new Setter { Property = Border.StrokeThicknessProperty, Value = 2d });
        dropzoneStyle.Setters.Add(new Setter { Property = Border.StrokeDashArrayProperty, Value = new DoubleCollection(new[] { 4d, 4d }) });
        dropzoneStyle.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = LookupStaticResource("DarkGrayColor") });
        dropzoneStyle.Setters.Add(new Setter { Property = Border.StrokeShapeProperty, Value = LookupStaticResource("MediumRoundedShape") });
        dropzoneStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupStaticResource("PanelBackgroundColor") });
        Resources["DropzoneStyle"] = dropzoneStyle;

        var dropzoneErrorStyle = new Style(typeof(Border))
        {
            BasedOn = (Style)LookupStaticResource("DropzoneStyle")
        };
        dropzoneErrorStyle.Setters.Add(new Setter { Property = Border.PaddingProperty, Value = LookupStaticResource("MediumPadding") });
        dropzoneErrorStyle.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = LookupStaticResource("ErrorStrongColor") });
        dropzoneErrorStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupStaticResource("ErrorBackgroundColor") });
        Resources["DropzoneErrorStyle"] = dropzoneErrorStyle;

        var dropzoneContentStyle = new Style(typeof(VerticalStackLayout));
        dropzoneContentStyle.Setters.Add(new Setter { Property = StackBase.SpacingProperty, Value = LookupStaticResource("BaseSpacing") });
        dropzoneContentStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
        Resources["DropzoneContentStyle"] = dropzoneContentStyle;

        var hintLabelStyle = new Style(typeof(Label));
        hintLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = LookupStaticResource("SecondaryTextColor") });
        hintLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = LookupStaticResource("BaseFontSize") });
        hintLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
        Resources["HintLabelStyle"] = hintLabelStyle;

        var statusLabelStyle = new Style(typeof(Label));
        statusLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = LookupStaticResource("DesktopBaseFontSize") });
        statusLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
        Resources["StatusLabelStyle"] = statusLabelStyle;

        var pickFileButtonStyle = new Style(typeof(Border));
        pickFileButtonStyle.Setters.Add(new Setter { Property = Border.PaddingProperty, Value = LookupStaticResource("PickFileButtonPadding") });
        pickFileButtonStyle.Setters.Add(new Setter { Property = Border.StrokeThicknessProperty, Value = 0d });
        pickFileButtonStyle.Setters.Add(new Setter { Property = Border.StrokeShapeProperty, Value = new RoundRectangle { CornerRadius = new CornerRadius(5) } });
        pickFileButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupStaticResource("PrimaryColor") });
        pickFileButtonStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
        Resources["PickFileButtonStyle"] = pickFileButtonStyle;

        var pickFileButtonTextStyle = new Style(typeof(Label));
        pickFileButtonTextStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoSemiBold" });
        pickFileButtonTextStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = LookupStaticResource("DesktopBaseFontSize") });
        pickFileButtonTextStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = LookupStaticResource("WhiteColor") });
        Resources["PickFileButtonTextStyle"] = pickFileButtonTextStyle;

        var changeFileButtonStyle = new Style(typeof(Button))
        {
            BasedOn = (Style)LookupStaticResource("SecondaryNavButtonStyle")
        };
        changeFileButtonStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = LookupStaticResource("BaseFontSize") });
        changeFileButtonStyle.Setters.Add(new Setter { Property = Button.PaddingProperty, Value = LookupStaticResource("ChangeFileButtonPadding") });
        changeFileButtonStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 6 });
        changeFileButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupStaticResource("WhiteColor") });
        changeFileButtonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = LookupStaticResource("MutedTextColor") });
        changeFileButtonStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = LookupStaticResource("MutedTextColor") });
        changeFileButtonStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 1d });
        changeFileButtonStyle.Setters.Add(new Setter { Property = VisualElement.MinimumWidthRequestProperty, Value = 0d });
        Resources["ChangeFileButtonStyle"] = changeFileButtonStyle;

        var fieldLabelStyle = new Style(typeof(Label));
        fieldLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoSemiBold" });
        fieldLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = LookupStaticResource("BaseFontSize") });
        fieldLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
        Resources["FieldLabelStyle"] = fieldLabelStyle;

        var passwordBorderStyle = new Style(typeof(Border))
        {
            BasedOn = (Style)LookupStaticResource("InputBorderStyle")
        };
        passwordBorderStyle.Setters.Add(new Setter { Property = Border.PaddingProperty, Value = new Thickness(0d) });
        passwordBorderStyle.Setters.Add(new Setter { Property = Border.StrokeShapeProperty, Value = LookupStaticResource("SmallRoundedShape") });
        Resources["PasswordBorderStyle"] = passwordBorderStyle;

        var passwordEntryStyle = new Style(typeof(Entry))
        {
            BasedOn = (Style)LookupStaticResource("InputEntryStyle")
        };
        passwordEntryStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = LookupStaticResource("SmallLeftPadding") });
        Resources["PasswordEntryStyle"] = passwordEntryStyle;

        var passwordToggleStyle = new Style(typeof(Border));
        passwordToggleStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 70d });
        passwordToggleStyle.Setters.Add(new Setter { Property = Border.StrokeThicknessProperty, Value = 0d });
        passwordToggleStyle.Setters.Add(new Setter { Property = Border.StrokeShapeProperty, Value = new RoundRectangle { CornerRadius = new CornerRadius(0, 3, 3, 0) } });
        passwordToggleStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupStaticResource("LightGray") });
        Resources["PasswordToggleStyle"] = passwordToggleStyle;

        var passwordToggleTextStyle = new Style(typeof(Label));
        passwordToggleTextStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = LookupStaticResource("SmallFontSize") });
        passwordToggleTextStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = LookupStaticResource("MutedTextColor") });
        passwordToggleTextStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
        Resources["PasswordToggleTextStyle"] = passwordToggleTextStyle;

        var loadButtonStyle = new Style(typeof(Button))
        {
            BasedOn = (Style)LookupStaticResource("NavButtonStyle")
        };
        loadButtonStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = LookupStaticResource("MediumFontSize") });
        loadButtonStyle.Setters.Add(new Setter { Property = Button.PaddingProperty, Value = LookupStaticResource("LargeHorizontalPadding") });
        loadButtonStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = LookupStaticResource("LargeTopPadding") });
        loadButtonStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
        Resources["LoadButtonStyle"] = loadButtonStyle;

        var root = new VerticalStackLayout();

        var titleLabel = new Label { FontFamily = "NunitoSemiBold" };
        titleLabel.SetBinding(Label.TextProperty, new Binding("QuestionTitle"));
        titleLabel.SetValue(Label.FontSizeProperty, LookupStaticResource("PdfModalTitleFontSize"));
        root.Children.Add(titleLabel);

        var subtitleLabel = new Label { Text = PdfDialogResources.Subtitle };
        subtitleLabel.SetValue(View.MarginProperty, LookupStaticResource("SmallTopPadding"));
        subtitleLabel.SetValue(Label.TextColorProperty, LookupStaticResource("MutedTextColor"));
        subtitleLabel.SetValue(Label.FontSizeProperty, LookupStaticResource("BaseFontSize"));
        root.Children.Add(subtitleLabel);

        var dropzoneGrid = new Grid();
        dropzoneGrid.SetValue(View.MarginProperty, LookupStaticResource("LargeTopPadding"));

        var busyBorder = new Border();
        busyBorder.SetValue(VisualElement.StyleProperty, LookupStaticResource("DropzoneStyle"));
        busyBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
        var busyContent = new VerticalStackLayout();
        busyContent.SetValue(VisualElement.StyleProperty, LookupStaticResource("DropzoneContentStyle"));
        var busyIndicator = new ActivityIndicator
        {
            WidthRequest = 40d,
            HeightRequest = 40d,
            HorizontalOptions = LayoutOptions.Center
        };
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
        busyIndicator.SetValue(ActivityIndicator.ColorProperty, LookupStaticResource("BlueColor"));
        busyContent.Children.Add(busyIndicator);
        var processingLabel = new Label { Text = PdfDialogResources.Processing };
        processingLabel.SetValue(VisualElement.StyleProperty, LookupStaticResource("StatusLabelStyle"));
        busyContent.Children.Add(processingLabel);
        busyBorder.Content = busyContent;
        dropzoneGrid.Children.Add(busyBorder);

        var errorBorder = new Border();
        errorBorder.SetValue(VisualElement.StyleProperty, LookupStaticResource("DropzoneErrorStyle"));
        errorBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsErrorVisible"));
        var errorContent = new VerticalStackLayout();
        errorContent.SetValue(VisualElement.StyleProperty, LookupStaticResource("DropzoneContentStyle"));
        var errorIcon = new IconView { HorizontalOptions = LayoutOptions.Center };
        errorIcon.SetValue(IconView.IconProperty, IconType.Warning);
        errorIcon.SetValue(IconView.SizeProperty, 40d);
        errorContent.Children.Add(errorIcon);
        var fileTooLargeLabel = new Label { FontFamily = "NunitoSemiBold" };
        fileTooLargeLabel.SetValue(VisualElement.StyleProperty, LookupStaticResource("StatusLabelStyle"));
        fileTooLargeLabel.SetBinding(Label.TextProperty, new Binding("FileTooLargeText"));
        fileTooLargeLabel.SetValue(Label.TextColorProperty, LookupStaticResource("ErrorStrongColor"));
        errorContent.Children.Add(fileTooLargeLabel);
        var errorChooseAnotherButton = new Button
        {
            Text = PdfDialogResources.ChooseAnotherFile,
            HorizontalOptions = LayoutOptions.Center
        };
        errorChooseAnotherButton.SetValue(VisualElement.StyleProperty, LookupStaticResource("ChangeFileButtonStyle"));
        errorChooseAnotherButton.SetBinding(Button.CommandProperty, new Binding("PickFileCommand"));
        errorChooseAnotherButton.Behaviors.Add(new PointerCursorBehavior());
        errorContent.Children.Add(errorChooseAnotherButton);
        errorBorder.Content = errorContent;
        dropzoneGrid.Children.Add(errorBorder);

        var dropArea = new DropAreaView();
        DropArea = dropArea;
        dropArea.SetBinding(DropAreaView.TapCommandProperty, new Binding("PickFileCommand"));
        dropArea.SetBinding(DropAreaView.FileDroppedCommandProperty, new Binding("FileDroppedCommand"));
        dropArea.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPickerVisible"));
        var pickerBorder = new Border();
        pickerBorder.SetValue(VisualElement.StyleProperty, LookupStaticResource("DropzoneStyle"));
        var draggingTrigger = new DataTrigger(typeof(Border))
        {
            Binding = new Binding("IsDragging", source: dropArea),
            Value = "True"
        };
        draggingTrigger.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = LookupStaticResource("PrimaryColor") });
        draggingTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = LookupStaticResource("BorderColor") });
        pickerBorder.Triggers.Add(draggingTrigger);
        var pickerContent = new VerticalStackLayout();
        pickerContent.SetValue(VisualElement.StyleProperty, LookupStaticResource("DropzoneContentStyle"));
        var dropHintLabel = new Label { Text = PdfDialogResources.DropHint };
        dropHintLabel.SetValue(VisualElement.StyleProperty, LookupStaticResource("HintLabelStyle"));
        pickerContent.Children.Add(dropHintLabel);
        var chooseFileBorder = new Border();
        chooseFileBorder.SetValue(VisualElement.StyleProperty, LookupStaticResource("PickFileButtonStyle"));
        var chooseFileLabel = new Label { Text = PdfDialogResources.ChooseFile };
        chooseFileLabel.SetValue(VisualElement.StyleProperty, LookupStaticResource("PickFileButtonTextStyle"));
        chooseFileBorder.Content = chooseFileLabel;
        pickerContent.Children.Add(chooseFileBorder);
        pickerBorder.Content = pickerContent;
        dropArea.Content = pickerBorder;
        dropzoneGrid.Children.Add(dropArea);

        var fileBorder = new Border();
        fileBorder.SetValue(VisualElement.StyleProperty, LookupStaticResource("DropzoneStyle"));
        fileBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFileVisible"));
        var fileGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto))
        };
        fileGrid.SetValue(Grid.ColumnSpacingProperty, LookupStaticResource("MediumSpacing"));

        var checkmarkBorder = new Border
        {
            WidthRequest = 28d,
            HeightRequest = 28d,
            StrokeThickness = 0d,
            StrokeShape = new Ellipse(),
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(checkmarkBorder, 0);
        checkmarkBorder.SetValue(VisualElement.BackgroundColorProperty, LookupStaticResource("PrimaryColor"));
        checkmarkBorder.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("IsReading", converter: (IValueConverter)LookupStaticResource("InvertedBoolConverter")));
        checkmarkBorder.Content = new Image
        {
            Source = ImageSource.FromFile("checkmark_white.png"),
            WidthRequest = 16d,
            HeightRequest = 16d,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        fileGrid.Children.Add(checkmarkBorder);

        var readingIndicator = new ActivityIndicator
        {
            WidthRequest = 28d,
            HeightRequest = 28d,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(readingIndicator, 0);
        readingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsReading"));
        readingIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsReading"));
        readingIndicator.SetValue(ActivityIndicator.ColorProperty, LookupStaticResource("BlueColor"));
        fileGrid.Children.Add(readingIndicator);

        var fileNameLabel = new Label
        {
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(fileNameLabel, 1);
        fileNameLabel.SetBinding(Label.TextProperty, new Binding("FileName"));
        fileGrid.Children.Add(fileNameLabel);

        var chooseAnotherButton = new Button { Text = PdfDialogResources.ChooseAnotherFile };
        Grid.SetColumn(chooseAnotherButton, 2);
        chooseAnotherButton.SetValue(VisualElement.StyleProperty, LookupStaticResource("ChangeFileButtonStyle"));
        chooseAnotherButton.SetBinding(Button.CommandProperty, new Binding("PickFileCommand"));
        chooseAnotherButton.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("IsReading", converter: (IValueConverter)LookupStaticResource("InvertedBoolConverter")));
        chooseAnotherButton.Behaviors.Add(new PointerCursorBehavior());
        fileGrid.Children.Add(chooseAnotherButton);

        fileBorder.Content = fileGrid;
        dropzoneGrid.Children.Add(fileBorder);
        root.Children.Add(dropzoneGrid);

        var passwordSection = new VerticalStackLayout();
        passwordSection.SetValue(View.MarginProperty, LookupStaticResource("LargeTopPadding"));
        passwordSection.SetValue(StackBase.SpacingProperty, LookupStaticResource("ExtraSmallSpacing"));
        passwordSection.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPasswordVisible"));

        var passwordHeader = new HorizontalStackLayout();
        passwordHeader.SetValue(StackBase.SpacingProperty, LookupStaticResource("ExtraSmallSpacing"));
        var passwordLabel = new Label();
        passwordLabel.SetValue(VisualElement.StyleProperty, LookupStaticResource("FieldLabelStyle"));
        passwordLabel.SetBinding(Label.TextProperty, new Binding("PasswordLabel"));
        passwordHeader.Children.Add(passwordLabel);
        var passwordHelpIcon = new IconView { VerticalOptions = LayoutOptions.Center };
        passwordHelpIcon.SetValue(IconView.IconProperty, IconType.Info);
        passwordHelpIcon.SetValue(IconView.SizeProperty, 16d);
        passwordHelpIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPasswordHelp"));
        var passwordHelpTap = new TapGestureRecognizer();
        passwordHelpTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowPasswordHelpCommand"));
        passwordHelpIcon.GestureRecognizers.Add(passwordHelpTap);
        passwordHelpIcon.Behaviors.Add(new PointerCursorBehavior());
        passwordHeader.Children.Add(passwordHelpIcon);
        passwordSection.Children.Add(passwordHeader);

        var passwordBorder = new Border();
        passwordBorder.SetValue(VisualElement.StyleProperty, LookupStaticResource("PasswordBorderStyle"));
        var passwordGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto))
        };

        var passwordEntry = new Entry();
        Grid.SetColumn(passwordEntry, 0);
        passwordEntry.SetValue(VisualElement.StyleProperty, LookupStaticResource("PasswordEntryStyle"));
        passwordEntry.SetBinding(Entry.TextProperty, new Binding("Password"));
        passwordEntry.SetBinding(Entry.IsPasswordProperty,
            new Binding("ShowPassword", converter: (IValueConverter)LookupStaticResource("InvertedBoolConverter")));
        passwordEntry.Unfocused += OnPasswordUnfocused;
        passwordGrid.Children.Add(passwordEntry);

        var passwordToggle = new Border();
        Grid.SetColumn(passwordToggle, 1);
        passwordToggle.SetValue(VisualElement.StyleProperty, LookupStaticResource("PasswordToggleStyle"));
        var passwordToggleTap = new TapGestureRecognizer();
        passwordToggleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("TogglePasswordCommand"));
        passwordToggle.GestureRecognizers.Add(passwordToggleTap);
        passwordToggle.Behaviors.Add(new PointerCursorBehavior());
        var passwordToggleContent = new HorizontalStackLayout { HorizontalOptions = LayoutOptions.Center };
        passwordToggleContent.SetValue(StackBase.SpacingProperty, LookupStaticResource("SmallSpacing"));
        var passwordToggleIcon = new IconView { VerticalOptions = LayoutOptions.Center };
        passwordToggleIcon.SetBinding(IconView.IconProperty,
            new Binding("ShowPassword", converter: (IValueConverter)LookupStaticResource("PasswordToggleIconConverter")));
        passwordToggleIcon.SetValue(IconView.SizeProperty, 14d);
        passwordToggleContent.Children.Add(passwordToggleIcon);
        var passwordToggleLabel = new Label();
        passwordToggleLabel.SetValue(VisualElement.StyleProperty, LookupStaticResource("PasswordToggleTextStyle"));
        passwordToggleLabel.SetBinding(Label.TextProperty,
            new Binding("ShowPassword", converter: (IValueConverter)LookupStaticResource("PasswordToggleTextConverter")));
        passwordToggleContent.Children.Add(passwordToggleLabel);
        passwordToggle.Content = passwordToggleContent;
        passwordGrid.Children.Add(passwordToggle);

        passwordBorder.Content = passwordGrid;
        passwordSection.Children.Add(passwordBorder);
        root.Children.Add(passwordSection);

        var errorLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
        errorLabel.SetValue(VisualElement.StyleProperty, LookupStaticResource("ErrorLabelStyle"));
        errorLabel.SetBinding(Label.TextProperty, new Binding("ErrorMessage"));
        errorLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("ErrorMessage", converter: (IValueConverter)LookupStaticResource("IsStringNotNullOrEmptyConverter")));
        root.Children.Add(errorLabel);

        var loadButton = new Button();
        loadButton.SetValue(VisualElement.StyleProperty, LookupStaticResource("LoadButtonStyle"));
        loadButton.SetBinding(Button.TextProperty, new Binding("LoadLabel"));
        loadButton.SetBinding(Button.CommandProperty, new Binding("LoadCommand"));
        loadButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoadVisible"));
        loadButton.Behaviors.Add(new PointerCursorBehavior());
        root.Children.Add(loadButton);

        Content = root;
    }

    /// <summary>
    /// Page resources win over application resources. A key missing from both throws
    /// KeyNotFoundException during InitializeComponent, not later at render time.
    /// </summary>
    private object LookupStaticResource(string key)
    {
        // Checking the page's own Resources first lets styles stored earlier in
        // InitializeComponent resolve, such as DropzoneStyle for DropzoneErrorStyle's BasedOn.
        if (Resources.TryGetValue(key, out var value))
            return value;
        // Application.Current is checked for null before its resources are read.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        throw new KeyNotFoundException($"Static resource '{key}' was not found.");
    }
}
