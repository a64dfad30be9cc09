/*
 * Builds the page-preview step in code: a horizontally scrolling canvas with the page's background
 * image, bound fields, help and error icons, and the text editor, option picker and focus frame
 * placed over them.
 */
using ApplicationLogic.Enums;
using Maui.Behaviors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using SharedInterface.Resources.Translations;

namespace Maui.Views.Desktop.WizardSteps
{
    public partial class DesktopPagePreviewStepView : Maui.Views.WizardSteps.BaseWizardFlowView
    {
        /// <summary>
        /// Scrolls only horizontally and hides when HasBackground is false; its size changes go to
        /// OnViewportSizeChanged.
        /// </summary>
        private ScrollView Viewport;
        private AbsoluteLayout FieldsLayout;
        /// <summary>
        /// Editor and OptionPicker both sit at EditBounds, shown by IsTextEditing and
        /// IsSelectEditing.
        /// </summary>
        private Entry Editor;
        private Picker OptionPicker;
        /// <summary>
        /// Transparent bordered button at FocusBounds that runs ActivateFocusedCommand.
        /// </summary>
        private Button FocusAnchor;

        /// <summary>
        /// Templates go into Resources before the layouts look them up, else StaticResource returns
        /// null. The edit overlay is added last, so it covers the content.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(Viewport))]
        [System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(FieldsLayout))]
        [System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(Editor))]
        [System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(OptionPicker))]
        [System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(FocusAnchor))]
        private void InitializeComponent()
        {
            object StaticResource(string key)
            {
                if (Resources.TryGetValue(key, out var value))
                {
                    return value;
                }
                return Application.Current != null && Application.Current.Resources.TryGetValue(key, out value) ? value : null;
            }

            var rootGrid = new Grid();
            var contentStack = new VerticalStackLayout();
            var sectionHeader = new SectionHeaderView();
            var infoGrid = new Grid();
            var infoAccent = new BoxView();
            var infoContentGrid = new Grid();
            var infoIcon = new IconView();
            var infoTextStack = new VerticalStackLayout();
            var infoTitle = new Label();
            var infoText = new Label();
            var closeInfoIcon = new IconView();
            var closeInfoTap = new TapGestureRecognizer();
            var viewport = new ScrollView();
            var canvasGrid = new Grid();
            var backgroundImage = new Image();
            var fieldsLayout = new AbsoluteLayout();
            var iconsLayout = new AbsoluteLayout();
            var editLayout = new AbsoluteLayout();
            var editorBorder = new Border();
            var editor = new Entry();
            var optionPicker = new Picker();
            var focusAnchor = new Button();
            var editOverlay = new Grid();
            var editOverlayTap = new TapGestureRecognizer();

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);

            nameScope.RegisterName("Viewport", viewport);
            viewport.StyleId ??= "Viewport";
            nameScope.RegisterName("FieldsLayout", fieldsLayout);
            fieldsLayout.StyleId ??= "FieldsLayout";
            nameScope.RegisterName("Editor", editor);
            editor.StyleId ??= "Editor";
            nameScope.RegisterName("OptionPicker", optionPicker);
            optionPicker.StyleId ??= "OptionPicker";
            nameScope.RegisterName("FocusAnchor", focusAnchor);
            focusAnchor.StyleId ??= "FocusAnchor";

            Viewport = viewport;
            FieldsLayout = fieldsLayout;
            Editor = editor;
            OptionPicker = optionPicker;
            FocusAnchor = focusAnchor;

            var fieldTemplate = new DataTemplate(LoadFieldTemplate);
            Resources["FieldTemplate"] = fieldTemplate;

            var iconsTemplate = new DataTemplate(() =>
            {
                var helpTap = new TapGestureRecognizer();
                var helpIcon = new IconView();
                var errorTap = new TapGestureRecognizer();
                var errorIcon = new IconView();
                var iconsStack = new HorizontalStackLayout();
                NameScope.SetNameScope(iconsStack, new NameScope());

                iconsStack.SetBinding(AbsoluteLayout.LayoutBoundsProperty, "IconsBounds");
                iconsStack.SetBinding(VisualElement.IsVisibleProperty, "IsIconsVisible");

                helpIcon.SetValue(IconView.IconProperty, IconType.QuestionMarkCircle);
                helpIcon.SetBinding(IconView.SizeProperty, "IconSize");
                helpIcon.SetBinding(VisualElement.IsVisibleProperty, "HasHelp");
                helpTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowHelpCommand");
                helpIcon.GestureRecognizers.Add(helpTap);
                helpIcon.Behaviors.Add(new PointerCursorBehavior());
                iconsStack.Children.Add(helpIcon);

                errorIcon.SetValue(IconView.IconProperty, IconType.ExclamationCircle);
                errorIcon.SetBinding(IconView.SizeProperty, "IconSize");
                errorIcon.SetBinding(VisualElement.IsVisibleProperty, "HasError");
                errorTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowErrorCommand");
                errorIcon.GestureRecognizers.Add(errorTap);
                errorIcon.Behaviors.Add(new PointerCursorBehavior());
                iconsStack.Children.Add(errorIcon);

                return iconsStack;
            });
            Resources["IconsTemplate"] = iconsTemplate;

            sectionHeader.SetValue(SectionHeaderView.TextProperty, CommonResources.SettlementPIT);
            sectionHeader.SetBinding(SectionHeaderView.IsDisabledProperty, "IsEditOverlayVisible");
            contentStack.Children.Add(sectionHeader);

            infoGrid.ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(7d, GridUnitType.Absolute)),
                new ColumnDefinition(GridLength.Star));
            infoGrid.SetValue(View.MarginProperty, StaticResource("MediumBottomPadding"));
            infoGrid.SetValue(VisualElement.BackgroundColorProperty, StaticResource("LightBlueColor"));
            infoGrid.SetBinding(VisualElement.IsVisibleProperty, "IsGeneratedFormsInfoVisible");

            infoAccent.SetValue(Grid.ColumnProperty, 0);
            infoAccent.SetValue(BoxView.ColorProperty, StaticResource("PrimaryColor"));
            infoGrid.Children.Add(infoAccent);

            infoContentGrid.SetValue(Grid.ColumnProperty, 1);
            infoContentGrid.ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto));
            infoContentGrid.SetValue(Grid.ColumnSpacingProperty, StaticResource("BaseSpacing"));
            infoContentGrid.Padding = new Thickness(16d);

            infoIcon.SetValue(Grid.ColumnProperty, 0);
            infoIcon.SetValue(IconView.IconProperty, IconType.Warning);
            infoIcon.SetValue(IconView.SizeProperty, 22d);
            infoIcon.VerticalOptions = LayoutOptions.Start;
            infoContentGrid.Children.Add(infoIcon);

            infoTextStack.SetValue(Grid.ColumnProperty, 1);
            infoTextStack.SetValue(StackBase.SpacingProperty, StaticResource("ExtraSmallSpacing"));

            infoTitle.SetBinding(Label.TextProperty, "GeneratedFormsTitle");
            infoTitle.FontFamily = "NunitoBold";
            infoTitle.SetValue(Label.FontSizeProperty, StaticResource("DesktopMediumFontSize"));
            infoTitle.LineBreakMode = LineBreakMode.WordWrap;
            infoTextStack.Children.Add(infoTitle);

            infoText.SetBinding(Label.TextProperty, "GeneratedFormsText");
            infoText.SetValue(Label.TextColorProperty, StaticResource("SecondaryTextColor"));
            infoText.LineBreakMode = LineBreakMode.WordWrap;
            infoTextStack.Children.Add(infoText);
            infoContentGrid.Children.Add(infoTextStack);

            closeInfoIcon.SetValue(Grid.ColumnProperty, 2);
            closeInfoIcon.SetValue(IconView.IconProperty, IconType.ArrowRightWhite);
            closeInfoIcon.SetValue(IconView.SizeProperty, 24d);
            closeInfoIcon.VerticalOptions = LayoutOptions.Start;
            closeInfoTap.SetBinding(TapGestureRecognizer.CommandProperty, "CloseGeneratedFormsInfoCommand");
            closeInfoIcon.GestureRecognizers.Add(closeInfoTap);
            closeInfoIcon.Behaviors.Add(new PointerCursorBehavior());
            infoContentGrid.Children.Add(closeInfoIcon);

            infoGrid.Children.Add(infoContentGrid);
            contentStack.Children.Add(infoGrid);

            viewport.Orientation = ScrollOrientation.Horizontal;
            viewport.VerticalScrollBarVisibility = ScrollBarVisibility.Never;
            viewport.SetBinding(VisualElement.IsVisibleProperty, "HasBackground");
            viewport.SizeChanged += OnViewportSizeChanged;

            canvasGrid.SetBinding(VisualElement.WidthRequestProperty, "CanvasWidth");
            canvasGrid.SetBinding(VisualElement.HeightRequestProperty, "CanvasHeight");
            canvasGrid.HorizontalOptions = LayoutOptions.Start;
            canvasGrid.VerticalOptions = LayoutOptions.Start;

            backgroundImage.SetBinding(Image.SourceProperty, "BackgroundImage");
            backgroundImage.Aspect = Aspect.Fill;
            canvasGrid.Children.Add(backgroundImage);

            fieldsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Fields");
            fieldsLayout.SetValue(BindableLayout.ItemTemplateProperty, StaticResource("FieldTemplate"));
            canvasGrid.Children.Add(fieldsLayout);

            iconsLayout.InputTransparent = true;
            iconsLayout.CascadeInputTransparent = false;
            iconsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "IconFields");
            iconsLayout.SetValue(BindableLayout.ItemTemplateProperty, StaticResource("IconsTemplate"));
            canvasGrid.Children.Add(iconsLayout);

            editLayout.InputTransparent = true;
            editLayout.CascadeInputTransparent = false;

            editorBorder.SetBinding(AbsoluteLayout.LayoutBoundsProperty, "EditBounds");
            editorBorder.SetBinding(VisualElement.IsVisibleProperty, "IsTextEditing");
            editorBorder.SetValue(Border.StrokeProperty, StaticResource("DesktopAccentColor"));
            editorBorder.StrokeThickness = 2d;
            editorBorder.StrokeShape = new Rectangle();
            editorBorder.BackgroundColor = Colors.Transparent;
            editorBorder.Padding = new Thickness(0d);

            editor.SetBinding(Entry.TextProperty, "EditValue", BindingMode.TwoWay);
            editor.SetBinding(Entry.FontSizeProperty, "EditFontSize");
            editor.FontFamily = "NunitoRegular";
            editor.SetValue(Entry.TextColorProperty, StaticResource("BlackColor"));
            editor.SetBinding(Entry.HorizontalTextAlignmentProperty, "EditHorizontalTextAlignment");
            editor.SetBinding(Entry.VerticalTextAlignmentProperty, "EditVerticalTextAlignment");
            editor.Unfocused += OnEditorUnfocused;
            editor.HandlerChanged += OnEditorHandlerChanged;
            editorBorder.Content = editor;
            editLayout.Children.Add(editorBorder);

            optionPicker.SetBinding(AbsoluteLayout.LayoutBoundsProperty, "EditBounds");
            optionPicker.SetBinding(VisualElement.IsVisibleProperty, "IsSelectEditing");
            optionPicker.SetBinding(Picker.ItemsSourceProperty, "OptionLabels");
            optionPicker.SetBinding(Picker.SelectedIndexProperty, "SelectedOptionIndex", BindingMode.TwoWay);
            optionPicker.SetBinding(Picker.FontSizeProperty, "EditFontSize");
            optionPicker.FontFamily = "NunitoRegular";
            optionPicker.SetValue(Picker.TextColorProperty, StaticResource("BlackColor"));
            optionPicker.HandlerChanged += OnPickerHandlerChanged;
            editLayout.Children.Add(optionPicker);

            focusAnchor.SetBinding(AbsoluteLayout.LayoutBoundsProperty, "FocusBounds");
            focusAnchor.SetBinding(VisualElement.IsVisibleProperty, "IsFocusFrameVisible");
            focusAnchor.BackgroundColor = Colors.Transparent;
            focusAnchor.SetValue(Button.BorderColorProperty, StaticResource("DesktopAccentColor"));
            focusAnchor.BorderWidth = 2d;
            focusAnchor.CornerRadius = 0;
            focusAnchor.SetBinding(Button.CommandProperty, "ActivateFocusedCommand");
            focusAnchor.Unfocused += OnFocusAnchorUnfocused;
            focusAnchor.HandlerChanged += OnFocusAnchorHandlerChanged;
            editLayout.Children.Add(focusAnchor);

            canvasGrid.Children.Add(editLayout);
            viewport.Content = canvasGrid;
            contentStack.Children.Add(viewport);
            rootGrid.Children.Add(contentStack);

            editOverlay.BackgroundColor = Colors.Transparent;
            editOverlay.InputTransparent = false;
            editOverlay.SetBinding(VisualElement.IsVisibleProperty, "IsEditOverlayVisible");
            editOverlayTap.SetBinding(TapGestureRecognizer.CommandProperty, "OnEditOverlayTappedCommand");
            editOverlay.GestureRecognizers.Add(editOverlayTap);
            rootGrid.Children.Add(editOverlay);

            Content = rootGrid;
        }
    }
}
