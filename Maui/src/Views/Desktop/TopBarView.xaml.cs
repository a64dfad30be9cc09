/*
 * Builds the desktop top bar in code: a header row with logo, certificate badge, navigation
 * buttons, account toggle and close button, and below it an overlay row holding a shadow, a menu
 * backdrop and two dropdowns. Buttons and menu items bind their click commands, and much of the
 * visibility, to TopBarViewModel properties by path, such as IsOptionsMenuOpen, IsAccountMenuOpen,
 * IsAnyMenuOpen and IsSaveVisible. Resource values are looked up once through StaticResource and
 * copied onto elements. Each dropdown is placed by a multi-binding on the X or Width of header
 * elements, turned into a margin by a converter. Menu icons and labels are fields registered in a
 * name scope, so their visual state setters can reach them by name.
 */
using System.Collections.Generic;
using ApplicationLogic.Enums;
using Maui.Behaviors;
using Maui.Converters;
using Maui.FreakyControls;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using SharedInterface.Resources.Translations.Layout;

// ReSharper disable LocalizableElement

namespace Maui.Views.Desktop
{
    public partial class TopBarView : Grid
    {
        /// <summary>
        /// These elements are fields because the menu margins bind to their X and Width, and the
        /// visual state setters target them by name.
        /// </summary>
        private Grid TopRowGrid;
        private HorizontalStackLayout NavStack;
        private Grid OptionsItem;
        /// <summary>
        /// Its X and Width, with TopRowGrid's Width, feed the account menu's right-offset margin.
        /// </summary>
        private Border AccountToggle;
        /// <summary>
        /// Each Options*Icon and Options*Label pair is handed to CreateMenuItem. It is placed in
        /// one menu item only, so it has a single parent.
        /// </summary>
        private IconView OptionsOpenIcon;
        private Label OptionsOpenLabel;
        private IconView OptionsPrintIcon;
        private Label OptionsPrintLabel;
        private IconView OptionsVerifyReceiptIcon;
        private Label OptionsVerifyReceiptLabel;
        /// <summary>
        /// The partial class also reaches this icon from OnShowCloseDeclarationChanged to find the
        /// menu item that holds it.
        /// </summary>
        private IconView OptionsCloseDeclarationIcon;
        private Label OptionsCloseDeclarationLabel;
        private IconView OptionsAboutProgramIcon;
        private Label OptionsAboutProgramLabel;

        public TopBarView()
        {
            InitializeComponent();
            // GetService returns null when TopBarViewModel is not registered. The ShowSave and
            // ShowCloseDeclaration handlers then find no view model and only the view-side change
            // takes effect.
            BindingContext = IPlatformApplication.Current?.Services.GetService<Maui.ViewModels.Desktop.TopBarViewModel>();
        }

        /// <summary>
        /// Builds the whole tree in code. The view itself ignores input (InputTransparent) but does
        /// not pass that on to children (CascadeInputTransparent false), so the empty overlay row
        /// lets clicks reach the page. The backdrop and menus still take input while they are
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            var nameScope = Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this)
                            ?? new Microsoft.Maui.Controls.Internals.NameScope();
            Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);

            TopRowGrid = new Grid();
            NavStack = new HorizontalStackLayout();
            OptionsItem = new Grid();
            AccountToggle = new Border();
            OptionsOpenIcon = new IconView();
            OptionsOpenLabel = new Label();
            OptionsPrintIcon = new IconView();
            OptionsPrintLabel = new Label();
            OptionsVerifyReceiptIcon = new IconView();
            OptionsVerifyReceiptLabel = new Label();
            OptionsCloseDeclarationIcon = new IconView();
            OptionsCloseDeclarationLabel = new Label();
            OptionsAboutProgramIcon = new IconView();
            OptionsAboutProgramLabel = new Label();

            RegisterName(nameScope, nameof(TopRowGrid), TopRowGrid);
            RegisterName(nameScope, nameof(NavStack), NavStack);
            RegisterName(nameScope, nameof(OptionsItem), OptionsItem);
            RegisterName(nameScope, nameof(AccountToggle), AccountToggle);
            RegisterName(nameScope, nameof(OptionsOpenIcon), OptionsOpenIcon);
            RegisterName(nameScope, nameof(OptionsOpenLabel), OptionsOpenLabel);
            RegisterName(nameScope, nameof(OptionsPrintIcon), OptionsPrintIcon);
            RegisterName(nameScope, nameof(OptionsPrintLabel), OptionsPrintLabel);
            RegisterName(nameScope, nameof(OptionsVerifyReceiptIcon), OptionsVerifyReceiptIcon);
            RegisterName(nameScope, nameof(OptionsVerifyReceiptLabel), OptionsVerifyReceiptLabel);
            RegisterName(nameScope, nameof(OptionsCloseDeclarationIcon), OptionsCloseDeclarationIcon);
            RegisterName(nameScope, nameof(OptionsCloseDeclarationLabel), OptionsCloseDeclarationLabel);
            RegisterName(nameScope, nameof(OptionsAboutProgramIcon), OptionsAboutProgramIcon);
            RegisterName(nameScope, nameof(OptionsAboutProgramLabel), OptionsAboutProgramLabel);

            InputTransparent = true;
            CascadeInputTransparent = false;

            var headerRow = new RowDefinition();
            SetResource(headerRow, RowDefinition.HeightProperty, "TopBarHeight");
            RowDefinitions.Add(headerRow);
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var leftOffsetMarginConverter = new LeftOffsetMarginConverter();
            var rightOffsetMarginConverter = new RightOffsetMarginConverter();
            Resources["LeftOffsetMarginConverter"] = leftOffsetMarginConverter;
            Resources["RightOffsetMarginConverter"] = rightOffsetMarginConverter;

            var separatorMiddleStop = new GradientStop { Offset = 0.5f };
            SetResource(separatorMiddleStop, GradientStop.ColorProperty, "BorderStrongColor");
            var separatorBrush = new LinearGradientBrush
            {
                StartPoint = new Point(0, 0),
                EndPoint = new Point(0, 1)
            };
            separatorBrush.GradientStops.Add(new GradientStop { Color = Colors.Transparent, Offset = 0f });
            separatorBrush.GradientStops.Add(separatorMiddleStop);
            separatorBrush.GradientStops.Add(new GradientStop { Color = Colors.Transparent, Offset = 1f });
            Resources["SeparatorBrush"] = separatorBrush;

            // Top row
            Grid.SetRow(TopRowGrid, 0);
            TopRowGrid.ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto));
            SetResource(TopRowGrid, Grid.ColumnSpacingProperty, "ExtraLargeSpacing");
            SetResource(TopRowGrid, Microsoft.Maui.Controls.Layout.PaddingProperty, "TopBarPadding");
            SetResource(TopRowGrid, VisualElement.BackgroundColorProperty, "PanelBackgroundColor");

            var logo = new Image
            {
                Source = ImageSource.FromFile("logo.png"),
                HeightRequest = 35,
                Aspect = Aspect.AspectFit,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(logo, 0);
            TopRowGrid.Children.Add(logo);

            var certificateBadge = new Image
            {
                Source = ImageSource.FromFile("certum.jpg"),
                Aspect = Aspect.AspectFit,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(certificateBadge, 1);
            SemanticProperties.SetDescription(certificateBadge, TopBarLayoutResources.CertumAlt);
            TopRowGrid.Children.Add(certificateBadge);

            // Navigation buttons
            Grid.SetColumn(NavStack, 2);
            NavStack.Children.Add(CreateSeparator());

            SetResource(OptionsItem, Microsoft.Maui.Controls.Layout.PaddingProperty, "TopBarPadding");
            OptionsItem.BackgroundColor = Colors.Transparent;
            var optionsMenuOpenTrigger = new DataTrigger(typeof(Grid))
            {
                Binding = new Binding("IsOptionsMenuOpen"),
                Value = "True"
            };
            optionsMenuOpenTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = StaticResource("WhiteColor")
            });
            OptionsItem.Triggers.Add(optionsMenuOpenTrigger);
            OptionsItem.Behaviors.Add(CreateClickBehavior("ToggleOptionsMenuCommand"));
            OptionsItem.Children.Add(CreateButtonContent(IconType.Menu, 22, TopBarLayoutResources.OptionsButton));
            NavStack.Children.Add(OptionsItem);

            NavStack.Children.Add(CreateSeparator());
            NavStack.Children.Add(CreateTopBarButton("ShowNewDeclarationCommand", IconType.FilePlus, 22, TopBarLayoutResources.NewDeclarationButton));

            var saveStack = new HorizontalStackLayout();
            saveStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSaveVisible"));
            saveStack.Children.Add(CreateSeparator());
            saveStack.Children.Add(CreateTopBarButton("SaveDeclarationCommand", IconType.Save, 22, TopBarLayoutResources.SaveButton));
            NavStack.Children.Add(saveStack);

            NavStack.Children.Add(CreateSeparator());
            NavStack.Children.Add(CreateTopBarButton("ShowSupportCommand", IconType.QuestionMarkCircle, 22, TopBarLayoutResources.HelpButton));
            NavStack.Children.Add(CreateSeparator());
            TopRowGrid.Children.Add(NavStack);

            // Account button
            Grid.SetColumn(AccountToggle, 4);
            AccountToggle.Padding = new Thickness(8, 8, 12, 8);
            AccountToggle.StrokeThickness = 0;
            SetResource(AccountToggle, VisualElement.BackgroundColorProperty, "PrimaryColor");
            AccountToggle.VerticalOptions = LayoutOptions.Center;

            var accountStates = new VisualStateGroup { Name = "CommonStates" };
            accountStates.States.Add(new VisualState { Name = "Normal" });
            var accountPointerOver = new VisualState { Name = "PointerOver" };
            accountPointerOver.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = StaticResource("PrimaryHoverColor")
            });
            accountStates.States.Add(accountPointerOver);
            VisualStateManager.GetVisualStateGroups(AccountToggle).Add(accountStates);

            AccountToggle.StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(20) };
            AccountToggle.Behaviors.Add(CreateClickBehavior("AccountClickCommand"));

            var accountContent = new HorizontalStackLayout();
            SetResource(accountContent, StackBase.SpacingProperty, "SmallSpacing");
            accountContent.Children.Add(CreateIcon(IconType.UserCircle, 24));
            var accountLabel = new Label
            {
                MaximumWidthRequest = 140,
                LineBreakMode = LineBreakMode.TailTruncation,
                VerticalOptions = LayoutOptions.Center
            };
            accountLabel.SetBinding(Label.TextProperty, new Binding("AccountLabel"));
            SetResource(accountLabel, Label.TextColorProperty, "WhiteColor");
            accountContent.Children.Add(accountLabel);
            var accountChevron = CreateIcon(IconType.ChevronRight, 16);
            accountChevron.Rotation = 90;
            accountChevron.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoggedIn"));
            accountContent.Children.Add(accountChevron);
            AccountToggle.Content = accountContent;
            TopRowGrid.Children.Add(AccountToggle);

            // Close declaration button
            var closeDeclarationStack = new HorizontalStackLayout();
            Grid.SetColumn(closeDeclarationStack, 5);
            closeDeclarationStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCloseDeclarationEnabled"));
            closeDeclarationStack.Children.Add(CreateSeparator());
            closeDeclarationStack.Children.Add(CreateTopBarButton("CloseDeclarationCommand", IconType.Close, 20, TopBarLayoutResources.CloseButton));
            TopRowGrid.Children.Add(closeDeclarationStack);

            Children.Add(TopRowGrid);

            // Shadow under the top bar
            var topBarShadow = new BoxView
            {
                HeightRequest = 8,
                VerticalOptions = LayoutOptions.Start,
                InputTransparent = true
            };
            Grid.SetRow(topBarShadow, 1);
            SetResource(topBarShadow, VisualElement.BackgroundProperty, "TopBarShadowBrush");
            Children.Add(topBarShadow);

            // Backdrop closing any open menu
            var menuBackdrop = new BoxView();
            Grid.SetRow(menuBackdrop, 1);
            SetResource(menuBackdrop, BoxView.ColorProperty, "DropdownBackdropColor");
            menuBackdrop.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAnyMenuOpen"));
            var closeMenusTap = new TapGestureRecognizer();
            closeMenusTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("CloseMenusCommand"));
            menuBackdrop.GestureRecognizers.Add(closeMenusTap);
            Children.Add(menuBackdrop);

            // Account menu
            var accountMenu = new Border
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(0),
                StrokeThickness = 0
            };
            Grid.SetRow(accountMenu, 1);
            accountMenu.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAccountMenuOpen"));
            SetResource(accountMenu, VisualElement.BackgroundColorProperty, "WhiteColor");
            var accountMenuMargin = new MultiBinding { Converter = rightOffsetMarginConverter };
            accountMenuMargin.Bindings.Add(new Binding("Width", source: TopRowGrid));
            accountMenuMargin.Bindings.Add(new Binding("X", source: AccountToggle));
            accountMenuMargin.Bindings.Add(new Binding("Width", source: AccountToggle));
            accountMenu.SetBinding(View.MarginProperty, accountMenuMargin);
            accountMenu.StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(8) };
            accountMenu.Shadow = CreateDropdownShadow();

            var logoutButton = new Border
            {
                Padding = new Thickness(16, 10),
                StrokeThickness = 1
            };
            SetResource(logoutButton, Border.StrokeProperty, "BorderStrongColor");
            SetResource(logoutButton, VisualElement.BackgroundColorProperty, "WhiteColor");
            logoutButton.StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(8) };
            logoutButton.Behaviors.Add(CreateClickBehavior("LogoutCommand"));
            var logoutContent = new HorizontalStackLayout();
            SetResource(logoutContent, StackBase.SpacingProperty, "SmallSpacing");
            logoutContent.Children.Add(new Label
            {
                Text = TopBarLayoutResources.LogoutAction,
                VerticalOptions = LayoutOptions.Center
            });
            logoutContent.Children.Add(CreateIcon(IconType.ArrowRightWhite, 16));
            logoutButton.Content = logoutContent;
            accountMenu.Content = logoutButton;
            Children.Add(accountMenu);

            // Options menu
            var optionsMenu = new Border
            {
                MinimumWidthRequest = 260,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                StrokeThickness = 1
            };
            Grid.SetRow(optionsMenu, 1);
            optionsMenu.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsOptionsMenuOpen"));
            SetResource(optionsMenu, VisualElement.BackgroundColorProperty, "WhiteColor");
            SetResource(optionsMenu, Border.StrokeProperty, "BorderStrongColor");
            var optionsMenuMargin = new MultiBinding { Converter = leftOffsetMarginConverter };
            optionsMenuMargin.Bindings.Add(new Binding("X", source: NavStack));
            optionsMenuMargin.Bindings.Add(new Binding("X", source: OptionsItem));
            optionsMenu.SetBinding(View.MarginProperty, optionsMenuMargin);
            optionsMenu.StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(0, 0, 8, 8) };
            optionsMenu.Shadow = CreateDropdownShadow();

            var optionsContent = new VerticalStackLayout();
            optionsContent.Children.Add(CreateSectionLabel(TopBarLayoutResources.OptionsSectionFile));

            var fileItems = new VerticalStackLayout { Padding = new Thickness(0, 5) };
            fileItems.Children.Add(CreateMenuItem(
                OptionsOpenIcon, nameof(OptionsOpenIcon),
                OptionsOpenLabel, nameof(OptionsOpenLabel),
                TopBarLayoutResources.OptionsOpen, "OpenSavedPitCommand"));
            fileItems.Children.Add(CreateMenuItem(
                OptionsPrintIcon, nameof(OptionsPrintIcon),
                OptionsPrintLabel, nameof(OptionsPrintLabel),
                TopBarLayoutResources.OptionsPrint, "OpenCentrumMelsarelaCommand",
                MigrationTokenAction.Print));
            fileItems.Children.Add(CreateMenuItem(
                OptionsVerifyReceiptIcon, nameof(OptionsVerifyReceiptIcon),
                OptionsVerifyReceiptLabel, nameof(OptionsVerifyReceiptLabel),
                TopBarLayoutResources.OptionsVerifyReceipt, "OpenCentrumMelsarelaCommand",
                MigrationTokenAction.CheckStatus));
            var closeDeclarationItem = CreateMenuItem(
                OptionsCloseDeclarationIcon, nameof(OptionsCloseDeclarationIcon),
                OptionsCloseDeclarationLabel, nameof(OptionsCloseDeclarationLabel),
                TopBarLayoutResources.OptionsCloseDeclaration, "CloseDeclarationCommand",
                hasDisabledState: true);
            closeDeclarationItem.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsCloseDeclarationEnabled"));
            closeDeclarationItem.IsVisible = ShowCloseDeclaration;
            fileItems.Children.Add(closeDeclarationItem);
            optionsContent.Children.Add(fileItems);

            var sectionDivider = new BoxView
            {
                HeightRequest = 1,
                Margin = new Thickness(12, 0)
            };
            SetResource(sectionDivider, BoxView.ColorProperty, "BorderStrongColor");
            optionsContent.Children.Add(sectionDivider);

            optionsContent.Children.Add(CreateSectionLabel(TopBarLayoutResources.OptionsSectionAbout));

            var aboutItems = new VerticalStackLayout { Padding = new Thickness(0, 5) };
            aboutItems.Children.Add(CreateMenuItem(
                OptionsAboutProgramIcon, nameof(OptionsAboutProgramIcon),
                OptionsAboutProgramLabel, nameof(OptionsAboutProgramLabel),
                TopBarLayoutResources.OptionsAboutProgram, "ShowAboutCommand"));
            optionsContent.Children.Add(aboutItems);

            optionsMenu.Content = optionsContent;
            Children.Add(optionsMenu);
        }

        /// <summary>
        /// Makes the name resolvable by the TargetName of the menu item visual state setters.
        /// </summary>
        private static void RegisterName(Microsoft.Maui.Controls.Internals.INameScope nameScope, string name, Element element)
        {
            nameScope.RegisterName(name, element);
            // Keeps any StyleId that is already set. Otherwise the registered name becomes the
            // StyleId too.
            if (element.StyleId == null)
                element.StyleId = name;
        }

        /// <summary>
        /// Looks in this view's own resources first, then the application's. A missing key throws,
        /// so a typo fails when the view is built, not later as a blank value.
        /// </summary>
        private object StaticResource(string key)
        {
            // Local keys such as SeparatorBrush and the two margin converters are added to
            // Resources before any element asks for them. Moving those assignments below their
            // first use would make this lookup miss.
            if (Resources.TryGetValue(key, out var value))
                return value;

            // Keys never added locally, such as WhiteColor or TopBarPadding, must come from the
            // application's resources or the next line throws.
            if (Application.Current?.Resources.TryGetValue(key, out value) == true)
                return value;

            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        /// <summary>
        /// The value is copied once with SetValue, not referenced dynamically. Changing a resource
        /// later, such as on a theme switch, does not update elements that are already built.
        /// </summary>
        private void SetResource(BindableObject target, BindableProperty property, string key)
        {
            // The target's bindable property must accept the resource's type, e.g. TopBarHeight
            // goes onto RowDefinition.HeightProperty.
            target.SetValue(property, StaticResource(key));
        }

        private BoxView CreateSeparator()
        {
            // One pixel wide. SeparatorBrush fades vertically from transparent through
            // BorderStrongColor at the middle back to transparent.
            var separator = new BoxView { WidthRequest = 1 };
            // The margin sets the gap between a separator and its neighbouring buttons.
            SetResource(separator, View.MarginProperty, "TopBarItemMargin");
            // StaticResource returns the same object each time, so all separators share one brush
            // instance.
            SetResource(separator, VisualElement.BackgroundProperty, "SeparatorBrush");
            return separator;
        }

        private static ClickAnimationBehavior CreateClickBehavior(string commandPath, object? commandParameter = null)
        {
            var behavior = new ClickAnimationBehavior();
            // The binding has no source, so the command comes from whatever binding context the
            // behavior receives.
            behavior.SetBinding(ClickAnimationBehavior.CommandProperty, new Binding(commandPath));
            // The parameter is set only when given. Items without one leave CommandParameter at
            // its default instead of an explicit null.
            if (commandParameter != null)
                behavior.SetValue(ClickAnimationBehavior.CommandParameterProperty, commandParameter);
            // Used for the options item, the top bar buttons, the account toggle, the logout
            // button and the menu items.
            return behavior;
        }

        private static IconView CreateIcon(IconType icon, double size)
        {
            var iconView = new IconView();
            // Shares its setup with CreateMenuItem, which applies ConfigureIcon to an existing
            // field instead of a new icon.
            ConfigureIcon(iconView, icon, size);
            return iconView;
        }

        private static void ConfigureIcon(IconView iconView, IconType icon, double size)
        {
            iconView.SetValue(IconView.IconProperty, icon);
            iconView.SetValue(IconView.SizeProperty, size);
            // Centres the icon against the label in the horizontal stacks that hold both.
            iconView.VerticalOptions = LayoutOptions.Center;
        }

        private HorizontalStackLayout CreateButtonContent(IconType icon, double iconSize, string text)
        {
            var content = new HorizontalStackLayout { VerticalOptions = LayoutOptions.Center };
            // The SmallSpacing resource sets the gap between the icon and the text.
            SetResource(content, StackBase.SpacingProperty, "SmallSpacing");
            content.Children.Add(CreateIcon(icon, iconSize));
            content.Children.Add(new Label
            {
                Text = text,
                VerticalOptions = LayoutOptions.Center
            });
            return content;
        }

        /// <summary>
        /// A transparent background keeps the whole padded area clickable, not only the icon and
        /// text.
        /// </summary>
        private Grid CreateTopBarButton(string commandPath, IconType icon, double iconSize, string text)
        {
            var button = new Grid();
            // TopBarPadding gives it the same padding as OptionsItem, so all header buttons match
            // in height.
            SetResource(button, Microsoft.Maui.Controls.Layout.PaddingProperty, "TopBarPadding");
            button.BackgroundColor = Colors.Transparent;
            button.Behaviors.Add(CreateClickBehavior(commandPath));
            button.Children.Add(CreateButtonContent(icon, iconSize, text));
            return button;
        }

        private Label CreateSectionLabel(string text)
        {
            var label = new Label
            {
                Text = text,
                Padding = new Thickness(12, 10, 12, 2)
            };
            // SmallFontSize and MutedTextColor set the section headings apart from the items below
            // them.
            SetResource(label, Label.FontSizeProperty, "SmallFontSize");
            SetResource(label, Label.TextColorProperty, "MutedTextColor");
            return label;
        }

        /// <summary>
        /// A soft drop shadow: 6 units down, blur radius 12, 12% opacity.
        /// </summary>
        private Shadow CreateDropdownShadow()
        {
            var shadow = new Shadow();
            // The shadow brush comes from the BlackColor resource; Opacity below keeps it faint.
            SetResource(shadow, Shadow.BrushProperty, "BlackColor");
            shadow.Offset = new Point(0, 6);
            shadow.Radius = 12f;
            shadow.Opacity = 0.12f;
            return shadow;
        }

        /// <summary>
        /// The icon and label come from fields registered in the name scope, and iconName/labelName
        /// must match those registered names. Otherwise the TargetName setters below cannot find
        /// their targets.
        /// </summary>
        private Grid CreateMenuItem(
            IconView icon,
            string iconName,
            Label label,
            string labelName,
            string text,
            string commandPath,
            object? commandParameter = null,
            bool hasDisabledState = false)
        {
            var item = new Grid();
            // Default Background is transparent, so the hover colour on PointerOver fills the
            // whole padded row.
            SetResource(item, Microsoft.Maui.Controls.Layout.PaddingProperty, "TopBarMenuItemPadding");
            item.BackgroundColor = Colors.Transparent;

            // The group and state names follow the VisualStateManager's common states, so Normal,
            // Disabled and PointerOver are switched automatically as pointer and IsEnabled change.
            var commonStates = new VisualStateGroup { Name = "CommonStates" };
            commonStates.States.Add(new VisualState { Name = "Normal" });

            // Only items that can be disabled get a Disabled state. Without it, a disabled item
            // keeps its normal text colour.
            if (hasDisabledState)
            {
                var disabled = new VisualState { Name = "Disabled" };
                disabled.Setters.Add(new Setter
                {
                    TargetName = labelName,
                    Property = Label.TextColorProperty,
                    Value = StaticResource("MutedTextColor")
                });
                commonStates.States.Add(disabled);
            }

            var pointerOver = new VisualState { Name = "PointerOver" };
            pointerOver.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = StaticResource("DesktopAccentColor")
            });
            // Hover turns the label white on the DesktopAccentColor background. Because Normal has
            // no setters, leaving the state restores the colour set outside the visual states.
            pointerOver.Setters.Add(new Setter
            {
                TargetName = labelName,
                Property = Label.TextColorProperty,
                Value = StaticResource("WhiteColor")
            });
            // On hover the arrow becomes a chevron. Leaving the state restores the ArrowRight set
            // by ConfigureIcon, because Normal has no setters.
            pointerOver.Setters.Add(new Setter
            {
                TargetName = iconName,
                Property = IconView.IconProperty,
                Value = IconType.ChevronRight
            });
            commonStates.States.Add(pointerOver);
            // The states sit on the item grid, while their TargetName setters reach into its
            // content through this view's name scope.
            VisualStateManager.GetVisualStateGroups(item).Add(commonStates);

            // For example, the Print and Verify Receipt items both bind
            // OpenCentrumMelsarelaCommand and differ only in the MigrationTokenAction parameter
            // passed here.
            item.Behaviors.Add(CreateClickBehavior(commandPath, commandParameter));

            var content = new HorizontalStackLayout();
            // BaseSpacing sets the gap between the arrow icon and the label text.
            SetResource(content, StackBase.SpacingProperty, "BaseSpacing");
            // Every menu item starts with a 14-unit ArrowRight icon, whatever icon the field held
            // before.
            ConfigureIcon(icon, IconType.ArrowRightWhite, 14);
            content.Children.Add(icon);
            // Text is set once at build time from the translation resources and is not bound.
            label.Text = text;
            SetResource(label, Label.FontSizeProperty, "DesktopSmallFontSize");
            label.VerticalOptions = LayoutOptions.Center;
            content.Children.Add(label);
            item.Children.Add(content);

            return item;
        }
    }
}
