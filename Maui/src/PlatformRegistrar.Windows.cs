/*
 * Configures the Windows build of the app at startup by adjusting WinUI controls, registering
 * desktop services and binding wizard step types to desktop views. BuildMauiPlatform appends
 * actions to MAUI handler property mappers, so each action runs on the native WinUI control once
 * MAUI has applied the mapping for that key. Several of these actions strip native borders,
 * padding, minimum sizes and backgrounds so that MAUI-side styling is the only visible styling.
 * AddPlatformServices and RegisterPlatformWizardSteps fill the dependency-injection container and
 * the step registry. The private helpers at the end write transparent brushes into per-control
 * resource dictionaries and turn forced scrollbars into auto scrollbars.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using Infrastructure.Maui.Extensions;
using Maui.Abstraction;
using Maui.Controls;
using Maui.Platforms.Windows.Helpers;
using Maui.Platforms.Windows.Services;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Services;
using Maui.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Extensions.DependencyInjection;

namespace Maui;

/// <summary>
/// Windows/Desktop-specific registration and platform overrides.
/// </summary>
public static class PlatformRegistrar
{
    /// <summary>
    /// Theme resource keys the WinUI TextBox template reads for its background in each visual
    /// state. Writing all of them, not just the resting one, keeps the background transparent on
    /// hover, focus and disabled as well.
    /// </summary>
    private static readonly string[] textControlBackgroundKeys =
    [
        "TextControlBackground",
        "TextControlBackgroundPointerOver",
        "TextControlBackgroundFocused",
        "TextControlBackgroundDisabled",
    ];

    /// <summary>
    /// Background resource keys of the CalendarDatePicker template for each visual state. They are
    /// passed to RemoveNativeBackground from the date picker mapping.
    /// </summary>
    private static readonly string[] calendarDatePickerBackgroundKeys =
    [
        "CalendarDatePickerBackground",
        "CalendarDatePickerBackgroundPointerOver",
        "CalendarDatePickerBackgroundPressed",
        "CalendarDatePickerBackgroundDisabled",
        "CalendarDatePickerBackgroundFocused",
    ];

    /// <summary>
    /// Background resource keys of the ComboBox template, including the focused and pressed
    /// combinations. The picker mapping overrides all of them with a transparent brush.
    /// </summary>
    private static readonly string[] comboBoxBackgroundKeys =
    [
        "ComboBoxBackground",
        "ComboBoxBackgroundPointerOver",
        "ComboBoxBackgroundPressed",
        "ComboBoxBackgroundDisabled",
        "ComboBoxBackgroundUnfocused",
        "ComboBoxBackgroundFocused",
        "ComboBoxBackgroundFocusedPressed",
    ];

    /// <summary>
    /// Foreground keys for the ComboBox drop-down arrow glyph. Setting them to transparent hides
    /// the native arrow in every state.
    /// </summary>
    private static readonly string[] comboBoxGlyphKeys =
    [
        "ComboBoxDropDownGlyphForeground",
        "ComboBoxDropDownGlyphForegroundDisabled",
        "ComboBoxDropDownGlyphForegroundFocused",
        "ComboBoxDropDownGlyphForegroundFocusedPressed",
    ];

    /// <summary>
    /// Mapper keys of the ScrollView handler, not resource keys. The loop in BuildMauiPlatform
    /// appends the scrollbar downgrade to each existing mapping, so it runs again after MAUI
    /// re-applies any of these properties.
    /// </summary>
    private static readonly string[] scrollBarVisibilityKeys =
    [
        "HorizontalScrollBarVisibility",
        "VerticalScrollBarVisibility",
        "Orientation",
    ];

    /// <summary>
    /// Must run while the MauiAppBuilder is still being configured, before handlers are created,
    /// because the mappers it changes are the static ones shared by every control of each type. The
    /// environment argument is not read anywhere in this method.
    /// </summary>
    public static void BuildMauiPlatform(this Microsoft.Maui.Hosting.MauiAppBuilder builder, string environment)
    {
        // Every MAUI Border on Windows is rendered through PixelSnappedBorderHandler instead of
        // the default Border handler.
        builder.ConfigureMauiHandlers(handlers =>
        {
            // Register handlers per platform
            handlers.AddHandler<Microsoft.Maui.Controls.Border, Maui.Platforms.Windows.Handlers.PixelSnappedBorderHandler>();
        });

        // Uses a new mapper key, so this runs as part of a full mapping pass, such as when the
        // handler connects. It does not run after any particular property change.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.Controls.CollectionView, Microsoft.Maui.Controls.Handlers.Items.CollectionViewHandler>
            (Microsoft.Maui.Controls.Handlers.Items.CollectionViewHandler.Mapper, "NoFocusOnItemContainers", (handler, view) =>
            {
                // The explicit cast gives null only when the handler has no platform view yet. The
                // check then skips the attach.
                var listView = (Microsoft.UI.Xaml.Controls.ListViewBase)handler.PlatformView;
                if (listView is not null)
                {
                    ListItemFocusGuard.Attach(listView);
                }
            });

        // The focused visual state of the TextBox template reads its border thickness from this
        // resource. Without it, a border would reappear on focus even though BorderThickness is 0.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.IEntry, Microsoft.Maui.Handlers.IEntryHandler>
            (Microsoft.Maui.Handlers.EntryHandler.Mapper, "RemoveNativeBorder", (handler, view) =>
            {
                ((Microsoft.UI.Xaml.Controls.TextBox)handler.PlatformView).BorderThickness = new Microsoft.UI.Xaml.Thickness(0);
                ((Microsoft.UI.Xaml.Controls.TextBox)handler.PlatformView).Resources["TextControlBorderThemeThicknessFocused"] = new Microsoft.UI.Xaml.Thickness(0);
            });

        // Multiline Editor is also backed by a WinUI TextBox, so it gets the same two border
        // overrides as Entry.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.IEditor, Microsoft.Maui.Handlers.IEditorHandler>
            (Microsoft.Maui.Handlers.EditorHandler.Mapper, "RemoveNativeBorder", (handler, view) =>
            {
                ((Microsoft.UI.Xaml.Controls.TextBox)handler.PlatformView).BorderThickness = new Microsoft.UI.Xaml.Thickness(0);
                ((Microsoft.UI.Xaml.Controls.TextBox)handler.PlatformView).Resources["TextControlBorderThemeThicknessFocused"] = new Microsoft.UI.Xaml.Thickness(0);
            });

        // Runs under its own key next to RemoveNativeBorder. RemoveNativeBackground leaves the
        // control alone when the MAUI Entry has its own Background.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.IEntry, Microsoft.Maui.Handlers.IEntryHandler>
            (Microsoft.Maui.Handlers.EntryHandler.Mapper, "RemoveNativeBackground", (handler, view) =>
            {
                RemoveNativeBackground((Microsoft.UI.Xaml.Controls.TextBox)handler.PlatformView, view, textControlBackgroundKeys);
            });

        // Same background handling for Editor, with the same TextBox keys.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.IEditor, Microsoft.Maui.Handlers.IEditorHandler>
            (Microsoft.Maui.Handlers.EditorHandler.Mapper, "RemoveNativeBackground", (handler, view) =>
            {
                RemoveNativeBackground((Microsoft.UI.Xaml.Controls.TextBox)handler.PlatformView, view, textControlBackgroundKeys);
            });

        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.IEntry, Microsoft.Maui.Handlers.IEntryHandler>
            (Microsoft.Maui.Handlers.EntryHandler.Mapper, "RemoveNativePadding", (handler, view) =>
            {
                // Remove the Border's padding so the underlying TextBox fills the full
                // Border area. This ensures the focus ring (Border.BorderBrush) visually
                // aligns with the visible input field.
                ((Microsoft.UI.Xaml.Controls.TextBox)handler.PlatformView).Padding = new Microsoft.UI.Xaml.Thickness(0);
                // WinUI entry keeps an internal minimum height, so collapse it.
                ((Microsoft.UI.Xaml.Controls.TextBox)handler.PlatformView).MinHeight = 0;
            });

        // Unlike the Entry mapping, this one leaves MinHeight as it is, so multiline fields keep
        // WinUI's minimum height.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.IEditor, Microsoft.Maui.Handlers.IEditorHandler>
            (Microsoft.Maui.Handlers.EditorHandler.Mapper, "RemoveNativePadding", (handler, view) =>
            {
                // Remove the Border's padding so the underlying TextBox fills the full
                // Border area. This ensures the focus ring aligns with multiline fields.
                ((Microsoft.UI.Xaml.Controls.TextBox)handler.PlatformView).Padding = new Microsoft.UI.Xaml.Thickness(0);
            });

        // The picker maps to a WinUI ComboBox. Border, padding, minimum height and the system
        // focus rectangle are all removed. The background and arrow glyph are then made
        // transparent in every state. Unlike the text inputs, this is done even when the MAUI
        // Picker has its own Background.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.IPicker, Microsoft.Maui.Handlers.IPickerHandler>
            (Microsoft.Maui.Handlers.PickerHandler.Mapper, "RemoveNativeBorder", (handler, view) =>
            {
                ((Microsoft.UI.Xaml.Controls.ComboBox)handler.PlatformView).BorderThickness = new Microsoft.UI.Xaml.Thickness(0);
                ((Microsoft.UI.Xaml.Controls.ComboBox)handler.PlatformView).Padding = new Microsoft.UI.Xaml.Thickness(0);
                ((Microsoft.UI.Xaml.Controls.ComboBox)handler.PlatformView).MinHeight = 0;
                ((Microsoft.UI.Xaml.Controls.ComboBox)handler.PlatformView).UseSystemFocusVisuals = false;

                // One brush instance is shared by every key written here and by the glyph keys
                // below.
                var transparentBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent);
                OverrideResources((Microsoft.UI.Xaml.Controls.ComboBox)handler.PlatformView, comboBoxBackgroundKeys, transparentBrush);
                OverrideResources((Microsoft.UI.Xaml.Controls.ComboBox)handler.PlatformView, comboBoxGlyphKeys, transparentBrush);
            });

        // The same delegate is appended to each of the three mappings. A later change to either
        // visibility property or to Orientation re-runs the check after MAUI's own handling.
        foreach (var key in scrollBarVisibilityKeys)
        {
            Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<
                Microsoft.Maui.IScrollView, Microsoft.Maui.Handlers.IScrollViewHandler>(
                Microsoft.Maui.Handlers.ScrollViewHandler.Mapper,
                key,
                (handler, view) => ReplaceVisibleScrollBarsWithAuto((Microsoft.UI.Xaml.Controls.ScrollViewer)handler.PlatformView));
        }

        // Mirrors the ComboBox treatment for the CalendarDatePicker. Here the background goes
        // through RemoveNativeBackground, so an explicit MAUI Background on the DatePicker leaves
        // the native background resources untouched.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.IDatePicker, Microsoft.Maui.Handlers.IDatePickerHandler>
            (Microsoft.Maui.Handlers.DatePickerHandler.Mapper, "RemoveNativeBorder", (handler, view) =>
            {
                ((Microsoft.UI.Xaml.Controls.CalendarDatePicker)handler.PlatformView).BorderThickness = new Microsoft.UI.Xaml.Thickness(0);
                ((Microsoft.UI.Xaml.Controls.CalendarDatePicker)handler.PlatformView).Padding = new Microsoft.UI.Xaml.Thickness(0);
                ((Microsoft.UI.Xaml.Controls.CalendarDatePicker)handler.PlatformView).MinHeight = 0;
                ((Microsoft.UI.Xaml.Controls.CalendarDatePicker)handler.PlatformView).UseSystemFocusVisuals = false;
                RemoveNativeBackground((Microsoft.UI.Xaml.Controls.CalendarDatePicker)handler.PlatformView, view, calendarDatePickerBackgroundKeys);
            });

        // Second CollectionView mapping. It stops the list itself and each item container from
        // taking keyboard focus, so Tab reaches the focusable controls inside item content.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<
                Microsoft.Maui.Controls.CollectionView, Microsoft.Maui.Controls.Handlers.Items.CollectionViewHandler>(
            Microsoft.Maui.Controls.Handlers.Items.CollectionViewHandler.Mapper,
            "PassFocusToItemContent",
            (handler, view) =>
            {
                // This cast has no null check, unlike the NoFocusOnItemContainers mapping above.
                var listView = (Microsoft.UI.Xaml.Controls.ListViewBase)handler.PlatformView;
                // With Local navigation, Tab moves through the elements inside the list before
                // leaving it. IsTabStop false keeps the ListViewBase itself out of the tab order.
                listView.TabNavigation = Microsoft.UI.Xaml.Input.KeyboardNavigationMode.Local;
                listView.IsTabStop = false;

                // Assigning an empty TransitionCollection replaces the container transitions, so
                // items are added and removed without those animations.
                listView.ItemContainerTransitions = new Microsoft.UI.Xaml.Media.Animation.TransitionCollection();

                // A WinUI Style's target type must match the container type the list generates. A
                // GridView produces GridViewItem containers and the other lists produce
                // ListViewItem. BasedOn keeps whatever container style was already set, or none if
                // it was null, and adds the two setters on top.
                var itemStyle = new Microsoft.UI.Xaml.Style(
                    listView is Microsoft.UI.Xaml.Controls.GridView
                        ? typeof(Microsoft.UI.Xaml.Controls.GridViewItem)
                        : typeof(Microsoft.UI.Xaml.Controls.ListViewItem))
                {
                    BasedOn = listView.ItemContainerStyle,
                };
                // Containers leave the tab order, so focus lands on the item's content instead of
                // the row wrapper.
                itemStyle.Setters.Add(new Microsoft.UI.Xaml.Setter(Microsoft.UI.Xaml.UIElement.IsTabStopProperty, false));
                // The value is the double 0.0 because MinHeight is a double property and a Setter
                // value must match that type. This removes WinUI's default row minimum height.
                itemStyle.Setters.Add(new Microsoft.UI.Xaml.Setter(Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, 0.0));
                listView.ItemContainerStyle = itemStyle;
            });

        // Only when the app resources define TemplatedCheckBoxStyle as a Style is the native
        // CheckBox restyled and given the pointer cursor. Otherwise the stock WinUI look is kept.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.ICheckBox, Microsoft.Maui.Handlers.ICheckBoxHandler>
            (Microsoft.Maui.Handlers.CheckBoxHandler.Mapper, "ApplyTemplatedStyle", (handler, view) =>
            {
                if (Microsoft.UI.Xaml.Application.Current.Resources["TemplatedCheckBoxStyle"] is Microsoft.UI.Xaml.Style templated)
                {
                    ((Microsoft.UI.Xaml.Controls.CheckBox)handler.PlatformView).Style = templated;
                    PointerCursor.Apply((Microsoft.UI.Xaml.Controls.CheckBox)handler.PlatformView);
                }
            });

        // HasError is a custom mapper key. It runs in a full mapping pass and whenever the handler
        // is asked to update that key. The CheckBox border brush is looked up by name in the
        // application resources.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.ICheckBox, Microsoft.Maui.Handlers.ICheckBoxHandler>
            (Microsoft.Maui.Handlers.CheckBoxHandler.Mapper, "HasError", (handler, view) =>
            {
                if (view is Microsoft.Maui.Controls.CheckBox checkBox)
                {
                    // Example: an attached HasError value of true selects ErrorBrush, and false
                    // selects MutedTextBrush. The `as` cast leaves BorderBrush null if the
                    // resource is not a Brush.
                    var key = Maui.Controls.CheckBoxProperties.GetHasError(checkBox) ? "ErrorBrush" : "MutedTextBrush";
                    ((Microsoft.UI.Xaml.Controls.CheckBox)handler.PlatformView).BorderBrush = Microsoft.UI.Xaml.Application.Current.Resources[key] as Microsoft.UI.Xaml.Media.Brush;
                }
            });

        // A negative margin pushes the focus rectangle 4 units outside each edge of the button, so
        // it does not overlap the button's own border.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.IButton, Microsoft.Maui.Handlers.IButtonHandler>
            (Microsoft.Maui.Handlers.ButtonHandler.Mapper, "ExpandFocusVisual", (handler, view) =>
            {
                ((Microsoft.UI.Xaml.Controls.Button)handler.PlatformView).FocusVisualMargin = new Microsoft.UI.Xaml.Thickness(-4);
            });

        // Plain buttons keep their alignment. Only InputButton instances are changed.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.IButton, Microsoft.Maui.Handlers.IButtonHandler>
            (Microsoft.Maui.Handlers.ButtonHandler.Mapper, "AlignInputButtonContent", (handler, view) =>
            {
                // Input buttons anchor their content at the left edge.
                if (view is Maui.Controls.InputButton)
                {
                    ((Microsoft.UI.Xaml.Controls.Button)handler.PlatformView).HorizontalContentAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Left;
                }
            });

        // Appended to MAUI's existing Content mapping, so this runs right after MAUI has mapped
        // the content, every time the content updates. Only RadioButtons with a MAUI
        // ControlTemplate are restyled. MinWidth and MinHeight are cleared so WinUI's default size
        // floor does not pad the templated look.
        Microsoft.Maui.PropertyMapperExtensions.AppendToMapping<Microsoft.Maui.IRadioButton, Microsoft.Maui.Handlers.IRadioButtonHandler>
            (Microsoft.Maui.Handlers.RadioButtonHandler.Mapper, "Content", (handler, view) =>
            {
                // Apply templated style at the END of mapping so it persists through WinUI's re-renders
                if (view is Microsoft.Maui.Controls.RadioButton radioButton && radioButton.ControlTemplate is not null)
                {
                    // If TemplatedRadioButtonStyle is missing or is not a Style, the native
                    // RadioButton is left unchanged.
                    if (Microsoft.UI.Xaml.Application.Current.Resources["TemplatedRadioButtonStyle"] is Microsoft.UI.Xaml.Style templated)
                    {
                        ((Microsoft.UI.Xaml.Controls.RadioButton)handler.PlatformView).Style = templated;
                        ((Microsoft.UI.Xaml.Controls.RadioButton)handler.PlatformView).MinWidth = 0;
                        ((Microsoft.UI.Xaml.Controls.RadioButton)handler.PlatformView).MinHeight = 0;
                        PointerCursor.Apply((Microsoft.UI.Xaml.Controls.RadioButton)handler.PlatformView);
                    }
                }
            });
    }

    /// <summary>
    /// Binds the desktop implementations of app-wide services. Singletons live for the lifetime of
    /// the container. Shell ViewModels are transient, so each resolution gets a fresh instance.
    /// Modal ViewModels are scoped, so they are shared within one service scope.
    /// </summary>
    public static void AddPlatformServices(this Microsoft.Extensions.DependencyInjection.IServiceCollection services)
    {
        // Each interface here gets a single Windows or desktop implementation. Registering the
        // same interface again later in the container would replace what is resolved for a single
        // dependency.
        services.AddSingleton<IConsentService, WindowsConsentService>();
        services.AddSingleton<IStoreUpdateService, WindowsStoreUpdateService>();
        services.AddSingleton<IBackgroundSessionGuard, WindowsBackgroundSessionGuard>();
        services.AddSingleton<IDeviceIdentifierProvider, WindowsDeviceIdentifierProvider>();
        services.AddSingleton<IMfLoginService, MfLoginService>();
        services.AddSingleton<IGoogleSignInService, GoogleSignInService>();
        services.AddSingleton<IDialogPresenter, DesktopDialogPresenter>();
        services.AddSingleton<ILoadingService, DesktopLoadingService>();
        // Extension method from Infrastructure.Maui.Extensions. It adds further registrations to
        // the same collection.
        services.AddDesktopInfrastructure();
        // Registered by its concrete type, so consumers must depend on DesktopModalPresenter
        // itself rather than an interface.
        services.AddSingleton<DesktopModalPresenter>();
        services.AddSingleton<ISupportModalService, SupportModalService>();
        services.AddSingleton<IDesktopModalNavigationService, DesktopModalNavigationService>();
        services.AddSingleton<ISubWizardModalService, SubWizardModalService>();
        services.AddSingleton<Maui.Abstraction.ICloudDeclarationsService, CloudDeclarationsService>();
        services.AddSingleton<IWizardSaveFlowService, WizardSaveFlowService>();
        services.AddSingleton<ICentrumMelsarelRedirectService, MauiCentrumMelsarelRedirectService>();
        services.AddSingleton<IPreviousYearsRedirectService, PreviousYearsRedirectService>();
        // Both are concrete singletons, so one instance's state is shared by everything that
        // resolves them.
        services.AddSingleton<PreviewZoomService>();
        services.AddSingleton<SavedTaxPayerSelectionService>();

        // Desktop ViewModels (shell parts transient, modals scoped)
        services.AddTransient<Maui.ViewModels.Desktop.HomePageViewModel>();
        // A transient registration means every view that resolves a shell part gets its own
        // instance, with no state shared between two resolutions.
        services.AddTransient<Maui.ViewModels.Desktop.TopBarViewModel>();
        services.AddTransient<Maui.ViewModels.Desktop.WizardSideNavViewModel>();
        // Scoped modal ViewModels are reused within one scope. A new scope yields a new instance,
        // so modal state does not survive into a fresh scope.
        services.AddScoped<Maui.ViewModels.Desktop.SupportModalViewModel>();
        services.AddScoped<Maui.ViewModels.Desktop.AboutModalViewModel>();
        services.AddScoped<Maui.ViewModels.Desktop.NewDeclarationModalViewModel>();
        services.AddScoped<Maui.ViewModels.Desktop.ClosePitModalViewModel>();
        services.AddScoped<Maui.ViewModels.Desktop.LoginModalViewModel>();
        services.AddScoped<Maui.ViewModels.Desktop.SavedDeclarationsModalViewModel>();
        services.AddScoped<Maui.ViewModels.Desktop.TaxPayersModalViewModel>();
        services.AddScoped<Maui.ViewModels.Desktop.SavePitModalViewModel>();
        services.AddScoped<Maui.ViewModels.Desktop.IncomeSelectionModalViewModel>();

        // Desktop self-contained modal views (transient for DI resolution by DataTemplate)
        services.AddTransient<Maui.Views.Desktop.Modals.SupportModalView>();
        services.AddTransient<Maui.Views.Desktop.Modals.AboutModalView>();
        services.AddTransient<Maui.Views.Desktop.Modals.NewDeclarationModalView>();
        services.AddTransient<Maui.Views.Desktop.Modals.ClosePitModalView>();
        services.AddTransient<Maui.Views.Desktop.Modals.LoginModalView>();
        services.AddTransient<Maui.Views.Desktop.Modals.SavedDeclarationsModalView>();
        services.AddTransient<Maui.Views.Desktop.Modals.TaxPayersModalView>();
        services.AddTransient<Maui.Views.Desktop.Modals.SavePitModalView>();
        services.AddTransient<Maui.Views.Desktop.Modals.IncomeSelectionModalView>();
    }

    /// <summary>
    /// For each wizard step model type, the registry is told which ViewModel and view to pair with
    /// it, and the container is told how to build those types. Registering a later pair for a step
    /// type that already has one depends on the registry's own rules.
    /// </summary>
    internal static void RegisterPlatformWizardSteps(
        this IServiceCollection services,
        Mappers.WizardStepRegistry registry)
    {
        // Validation step: desktop view with the shared ViewModel.
        registry.Register<ValidationStep,
          Maui.ViewModels.Steps.ValidationStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopValidationStepView>();
        // Only the desktop view is added to the container in this block.
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopValidationStepView>();

        // OPP step: desktop view with the shared ViewModel.
        registry.Register<OppStep,
          Maui.ViewModels.Steps.OppStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopOppStepView>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopOppStepView>();

        // SendAndPrint step: desktop ViewModel and view.
        registry.Register<SendAndPrintStep,
          Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopSendAndPrintStepView>();
        // For this step both the Windows-specific ViewModel and the view must be resolvable, so
        // both are registered as transient.
        services.AddTransient<Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopSendAndPrintStepView>();

        // Login-screen info step: desktop counterpart of the mobile LoginScreenStepView.
        registry.Register<LoginScreenStep,
          Maui.Platforms.Windows.ViewModels.Steps.LoginScreenStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopLoginScreenStepView>();
        services.AddTransient<Maui.Platforms.Windows.ViewModels.Steps.LoginScreenStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopLoginScreenStepView>();

        // Safety info step: desktop counterpart of the mobile SafetyScreenStepView.
        registry.Register<SafetyScreenStep,
          Maui.Platforms.Windows.ViewModels.Steps.SafetyScreenStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopSafetyScreenStepView>();
        services.AddTransient<Maui.Platforms.Windows.ViewModels.Steps.SafetyScreenStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopSafetyScreenStepView>();

        // ChooseWay step: desktop ViewModel and view.
        registry.Register<ChooseWayStep,
          Maui.Platforms.Windows.ViewModels.Steps.ChooseWayStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopChooseWayStepView>();
        services.AddTransient<Maui.Platforms.Windows.ViewModels.Steps.ChooseWayStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopChooseWayStepView>();

        // FormSelector step: desktop view with the shared ViewModel.
        registry.Register<FormSelectorStep,
          Maui.ViewModels.Steps.FormSelectorStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopFormSelectorStepView>();
        // Although the ViewModel is shared, it is registered here too so the container can build
        // it for this step.
        services.AddTransient<Maui.ViewModels.Steps.FormSelectorStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopFormSelectorStepView>();

        // AttachmentSelector step: desktop view with the shared ViewModel.
        registry.Register<AttachmentSelectorStep,
          Maui.ViewModels.Steps.AttachmentSelectorStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopAttachmentSelectorStepView>();
        services.AddTransient<Maui.ViewModels.Steps.AttachmentSelectorStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopAttachmentSelectorStepView>();

        // UltimateEnd step: the desktop completion screen.
        registry.Register<UltimateEndStep,
          DesktopUltimateEndStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopUltimateEndStepView>();
        // The completion screen has extra dependencies besides its ViewModel and view.
        // DesktopUltimateEndSummaryViewModel and the IUltimateEndActionHandler implementation are
        // registered so the container can supply them, each as a new transient instance.
        services.AddTransient<DesktopUltimateEndStepViewModel>();
        services.AddTransient<DesktopUltimateEndSummaryViewModel>();
        services.AddTransient<IUltimateEndActionHandler, DesktopUltimateEndActions>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopUltimateEndStepView>();

        // FixAndResend step: desktop ViewModel and view.
        registry.Register<FixAndResendStep,
          DesktopFixAndResendStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopFixAndResendStepView>();
        services.AddTransient<DesktopFixAndResendStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopFixAndResendStepView>();

        // TaxPayerForm step: desktop ViewModel and view override the shared implementation.
        registry.Register<TaxPayerFormStep,
          DesktopTaxPayerFormStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopTaxPayerFormStepView>();
        services.AddTransient<DesktopTaxPayerFormStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopTaxPayerFormStepView>();

        // PagePreview step: desktop document preview.
        registry.Register<PagePreviewStep,
          DesktopPagePreviewStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopPagePreviewStepView>();
        services.AddTransient<DesktopPagePreviewStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopPagePreviewStepView>();

        // Correction step: desktop ViewModel and view.
        registry.Register<CorrectionStep,
          DesktopCorrectionStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopCorrectionStepView>();
        services.AddTransient<DesktopCorrectionStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopCorrectionStepView>();

        // WizardInputForm step: desktop options ViewModel and view.
        registry.Register<WizardInputFormStep,
          DesktopOptionsStepViewModel,
          Maui.Views.Desktop.WizardSteps.DesktopOptionsStepView>();
        services.AddTransient<DesktopOptionsStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopOptionsStepView>();

        // Question form variants (desktop): dispatch on the first question's Layout.
        // Twój e-PIT layouts and the PDF layout get dedicated desktop views; anything
        // else falls back to the shared wizard step.
        registry.Register<QuestionFormStep>(step =>
            step.Questions.FirstOrDefault()?.Layout switch
            {
                >= QuestionFormLayout.LoginData and <= QuestionFormLayout.LicenseAgreement =>
                    (typeof(Maui.Platforms.Windows.ViewModels.Steps.DesktopTwojEpitStepViewModel),
                     typeof(Maui.Views.Desktop.WizardSteps.DesktopTwojEpitStepView)),
                QuestionFormLayout.Pdf =>
                    (typeof(Maui.Platforms.Windows.ViewModels.Steps.DesktopPdfStepViewModel),
                     typeof(Maui.Views.Desktop.WizardSteps.DesktopPdfStepView)),
                _ =>
                    (typeof(Maui.ViewModels.Steps.WizardStepViewModel), typeof(WizardStepView)),
            });
        // The factory passed to Register above is evaluated per step instance. The layout switch
        // compares enum values numerically, and the range is inclusive at both ends, so any
        // QuestionFormLayout whose value lies between LoginData and LicenseAgreement selects the
        // first pair. A step with no questions gives a null Layout, which matches neither the
        // range nor Pdf and falls to the shared pair. The two desktop pairs are registered here,
        // while the fallback pair is not.
        services.AddTransient<Maui.Platforms.Windows.ViewModels.Steps.DesktopTwojEpitStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopTwojEpitStepView>();
        services.AddTransient<Maui.Platforms.Windows.ViewModels.Steps.DesktopPdfStepViewModel>();
        services.AddTransient<Maui.Views.Desktop.WizardSteps.DesktopPdfStepView>();
    }

    /// <summary>
    /// Only the Visible setting is changed. Auto, Hidden and Disabled are kept as they are.
    /// Example: vertical Visible with horizontal Disabled becomes vertical Auto with horizontal
    /// still Disabled.
    /// </summary>
    private static void ReplaceVisibleScrollBarsWithAuto(Microsoft.UI.Xaml.Controls.ScrollViewer scrollViewer)
    {
        // With Auto, a scrollbar appears only when the content overflows, rather than always
        // reserving space for it.
        if (scrollViewer.VerticalScrollBarVisibility == Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Visible)
        {
            scrollViewer.VerticalScrollBarVisibility = Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto;
        }

        if (scrollViewer.HorizontalScrollBarVisibility == Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Visible)
        {
            scrollViewer.HorizontalScrollBarVisibility = Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto;
        }
    }

    /// <summary>
    /// Skips the control entirely when the MAUI view has its own Background, so that color is not
    /// overwritten. Otherwise every state's background resource and the direct Background property
    /// are set to one transparent brush.
    /// </summary>
    private static void RemoveNativeBackground(
        Microsoft.UI.Xaml.Controls.Control platformView,
        Microsoft.Maui.IView view,
        string[] backgroundKeys)
    {
        // A null Background on the MAUI view is the only case that proceeds. Any brush, even a
        // transparent one, returns early.
        if (view.Background is not null)
        {
            return;
        }

        var transparentBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent);
        // Resources written on the control are found before the app-level theme resources when its
        // template looks up these keys. This is how hover, focus and disabled states pick up the
        // transparent brush too.
        OverrideResources(platformView, backgroundKeys, transparentBrush);
        // The property is set as well, since the resource overrides only affect values the
        // template reads from those keys.
        platformView.Background = transparentBrush;
    }

    /// <summary>
    /// Writes the same value under every key in the control's own resource dictionary, adding keys
    /// that are absent and replacing existing ones. An empty key array changes nothing.
    /// </summary>
    private static void OverrideResources(Microsoft.UI.Xaml.Controls.Control platformView, string[] keys, object value)
    {
        foreach (var key in keys)
        {
            platformView.Resources[key] = value;
        }
    }
}
