namespace Maui.Views.WizardSteps
{
    using Application = global::Microsoft.Maui.Controls.Application;
    using Binding = global::Microsoft.Maui.Controls.Binding;
    using BindingCondition = global::Microsoft.Maui.Controls.BindingCondition;
    using BindingMode = global::Microsoft.Maui.Controls.BindingMode;
    using ColumnDefinition = global::Microsoft.Maui.Controls.ColumnDefinition;
    using ColumnDefinitionCollection = global::Microsoft.Maui.Controls.ColumnDefinitionCollection;
    using DataTemplate = global::Microsoft.Maui.Controls.DataTemplate;
    using DeviceInfo = global::Microsoft.Maui.Devices.DeviceInfo;
    using DevicePlatform = global::Microsoft.Maui.Devices.DevicePlatform;
    using FieldTemplateSelector = global::Maui.Views.Selectors.FieldTemplateSelector;
    using Grid = global::Microsoft.Maui.Controls.Grid;
    using GridLength = global::Microsoft.Maui.GridLength;
    using GridUnitType = global::Microsoft.Maui.GridUnitType;
    using IconType = global::ApplicationLogic.Enums.IconType;
    using InvertedBoolConverter = global::CommunityToolkit.Maui.Converters.InvertedBoolConverter;
    using Keyboard = global::Microsoft.Maui.Keyboard;
    using LayoutOptions = global::Microsoft.Maui.Controls.LayoutOptions;
    using MultiTrigger = global::Microsoft.Maui.Controls.MultiTrigger;
    using SessionReplayMask = global::Maui.LaunchDarkly.SessionReplayMask;
    using Setter = global::Microsoft.Maui.Controls.Setter;
    using StackBase = global::Microsoft.Maui.Controls.StackBase;
    using TapGestureRecognizer = global::Microsoft.Maui.Controls.TapGestureRecognizer;
    using TemplatedContentPresenter = global::Maui.Controls.TemplatedContentPresenter;
    using VerticalStackLayout = global::Microsoft.Maui.Controls.VerticalStackLayout;
    using View = global::Microsoft.Maui.Controls.View;
    using VisualElement = global::Microsoft.Maui.Controls.VisualElement;

    public partial class QuestionFieldView : global::Microsoft.Maui.Controls.ContentView
    {
        /// <summary>
        /// Builds the field row: a 24-unit icon column plus the input chosen by FieldSelector. On
        /// WinUI the icons are hidden and the input spans both columns; elsewhere the trigger does
        /// the same when ShowHelpColumn and ShowErrorWarning are both false. FindResource checks
        /// local resources first, then application resources, so DateFieldTemplate,
        /// SubwizardFieldTemplate, WhiteButtonStyle and the spacing keys are looked up there.
        /// </summary>
        private void InitializeComponent()
        {
            var isWinUI = DeviceInfo.Platform == DevicePlatform.WinUI;
            // As CreateOpenSubWizardButton does: a key in neither dictionary gives null (the desktop
            // dictionaries have no DateFieldTemplate or SubwizardFieldTemplate: date fields then show nothing,
            // sub-form fields get the button CreateOpenSubWizardButton builds).
            object FindResource(string key) => Resources.TryGetValue(key, out var value) || Application.Current.Resources.TryGetValue(key, out value) ? value : null;

            Resources["InvertedBoolConverter"] = new InvertedBoolConverter();

            var inputTemplate = new DataTemplate(() =>
            {
                var view = new InputView();
                view.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
                view.SetBinding(SessionReplayMask.IsMaskedProperty, new Binding("Field.IsSensitive"));
                view.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
                view.SetBinding(InputView.FilterProperty, new Binding("InputFilter"));
                view.SetBinding(InputView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                view.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
                return view;
            });
            Resources["InputTemplate"] = inputTemplate;

            var decimalInputTemplate = new DataTemplate(() =>
            {
                var view = new InputView();
                view.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
                view.SetValue(InputView.KeyboardProperty, Keyboard.Numeric);
                view.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
                view.SetBinding(InputView.FilterProperty, new Binding("InputFilter"));
                view.SetBinding(InputView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                view.SetBinding(InputView.FocusedCommandProperty, new Binding("FieldFocusedCommand"));
                view.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
                return view;
            });
            Resources["DecimalInputTemplate"] = decimalInputTemplate;

            var intInputTemplate = new DataTemplate(() =>
            {
                var view = new InputView();
                view.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
                view.SetValue(InputView.KeyboardProperty, Keyboard.Numeric);
                view.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
                view.SetBinding(InputView.FilterProperty, new Binding("InputFilter"));
                view.SetBinding(InputView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                view.SetBinding(InputView.FocusedCommandProperty, new Binding("FieldFocusedCommand"));
                view.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
                view.SetValue(InputView.AllowFloatingPointProperty, false);
                return view;
            });
            Resources["IntInputTemplate"] = intInputTemplate;

            var phoneInputTemplate = new DataTemplate(() =>
            {
                var view = new InputView();
                view.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
                view.SetBinding(SessionReplayMask.IsMaskedProperty, new Binding("Field.IsSensitive"));
                view.SetValue(InputView.KeyboardProperty, Keyboard.Telephone);
                view.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
                view.SetBinding(InputView.FilterProperty, new Binding("InputFilter"));
                view.SetBinding(InputView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                view.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
                return view;
            });
            Resources["PhoneInputTemplate"] = phoneInputTemplate;

            var peselInputTemplate = new DataTemplate(() =>
            {
                var view = new InputView();
                view.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
                view.SetBinding(SessionReplayMask.IsMaskedProperty, new Binding("Field.IsSensitive"));
                view.SetValue(InputView.KeyboardProperty, Keyboard.Numeric);
                view.SetValue(InputView.MaxLengthProperty, 11);
                view.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
                view.SetBinding(InputView.FilterProperty, new Binding("InputFilter"));
                view.SetBinding(InputView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                view.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
                return view;
            });
            Resources["PeselInputTemplate"] = peselInputTemplate;

            var nipInputTemplate = new DataTemplate(() =>
            {
                var view = new InputView();
                view.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
                view.SetBinding(SessionReplayMask.IsMaskedProperty, new Binding("Field.IsSensitive"));
                view.SetValue(InputView.KeyboardProperty, Keyboard.Numeric);
                view.SetValue(InputView.MaxLengthProperty, 10);
                view.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
                view.SetBinding(InputView.FilterProperty, new Binding("InputFilter"));
                view.SetBinding(InputView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                view.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
                return view;
            });
            Resources["NipInputTemplate"] = nipInputTemplate;

            var nrbInputTemplate = new DataTemplate(() =>
            {
                var view = new InputView();
                view.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
                view.SetBinding(SessionReplayMask.IsMaskedProperty, new Binding("Field.IsSensitive"));
                view.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
                view.SetBinding(InputView.FilterProperty, new Binding("InputFilter"));
                view.SetBinding(InputView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                view.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
                return view;
            });
            Resources["NrbInputTemplate"] = nrbInputTemplate;

            var readOnlyTemplate = new DataTemplate(() =>
            {
                var view = new InputView();
                view.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
                view.SetBinding(SessionReplayMask.IsMaskedProperty, new Binding("Field.IsSensitive"));
                view.SetValue(InputView.IsReadOnlyProperty, true);
                view.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
                view.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                view.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
                return view;
            });
            Resources["ReadOnlyTemplate"] = readOnlyTemplate;

            var editorTemplate = new DataTemplate(() =>
            {
                var view = new InputView();
                view.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
                view.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
                view.SetBinding(InputView.FilterProperty, new Binding("InputFilter"));
                view.SetBinding(InputView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                view.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
                return view;
            });
            Resources["EditorTemplate"] = editorTemplate;

            var checkboxTemplate = new DataTemplate(() =>
            {
                var view = new CheckboxControlView();
                view.SetBinding(CheckboxControlView.TextProperty, new Binding("Field.Label"));
                view.SetBinding(CheckboxControlView.IsCheckedProperty, new Binding("IsFieldChecked", BindingMode.TwoWay));
                view.SetBinding(CheckboxControlView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(CheckboxControlView.SubTypeProperty, new Binding("Field.SubType"));
                view.SetBinding(CheckboxControlView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(CheckboxControlView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(CheckboxControlView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(CheckboxControlView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                return view;
            });
            Resources["CheckboxTemplate"] = checkboxTemplate;

            var counterTemplate = new DataTemplate(() =>
            {
                var view = new CounterView();
                view.SetBinding(CounterView.TitleProperty, new Binding("Field.Label"));
                view.SetBinding(CounterView.SubTitleProperty, new Binding("DisplaySubTitle"));
                view.SetBinding(CounterView.ValueProperty, new Binding("CounterValue", BindingMode.TwoWay));
                return view;
            });
            Resources["CounterTemplate"] = counterTemplate;

            var dropdownTemplate = new DataTemplate(() =>
            {
                var view = new SelectView();
                view.SetBinding(SelectView.TitleProperty, new Binding("Field.Label"));
                view.SetBinding(SelectView.IsSearchEnabledProperty, new Binding("IsSearchEnabled"));
                view.SetBinding(SelectView.AllowFreeTextProperty, new Binding("AllowFreeText"));
                view.SetBinding(SelectView.SearchTextProperty, new Binding("DisplayValue"));
                view.SetBinding(SelectView.ItemsProperty, new Binding("DropdownOptions"));
                view.SetBinding(SelectView.PopularKeysProperty, new Binding("PopularOptionKeys"));
                view.SetBinding(SelectView.PopularHeadersProperty, new Binding("PopularOptionHeaders"));
                view.SetBinding(SelectView.SelectedItemProperty, new Binding("SelectedOption", BindingMode.TwoWay));
                view.SetBinding(SelectView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(SelectView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(SelectView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(SelectView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(SelectView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                return view;
            });
            Resources["DropdownTemplate"] = dropdownTemplate;

            var yearTemplate = new DataTemplate(() =>
            {
                var view = new SelectView();
                view.SetBinding(SelectView.TitleProperty, new Binding("Field.Label"));
                view.SetValue(SelectView.IsSearchEnabledProperty, false);
                view.SetBinding(SelectView.ItemsProperty, new Binding("DropdownOptions"));
                view.SetBinding(SelectView.SelectedItemProperty, new Binding("SelectedOption", BindingMode.TwoWay));
                view.SetBinding(SelectView.ErrorMessageProperty, new Binding("ErrorMessage"));
                view.SetBinding(SelectView.HasErrorProperty, new Binding("HasError"));
                view.SetBinding(SelectView.HasHelpProperty, new Binding("HasHelp"));
                view.SetBinding(SelectView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
                view.SetBinding(SelectView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
                return view;
            });
            Resources["YearTemplate"] = yearTemplate;

            var primaryButtonTemplate = new DataTemplate(() =>
            {
                var view = new SquaredButtonView();
                view.SetBinding(SquaredButtonView.TitleProperty, new Binding("Field.Label"));
                view.SetBinding(SquaredButtonView.IconProperty, new Binding("ButtonIcon"));
                view.SetBinding(SquaredButtonView.CommandProperty, new Binding("OpenSubWizardCommand"));
                return view;
            });
            Resources["PrimaryButtonTemplate"] = primaryButtonTemplate;

            var standardButtonTemplate = new DataTemplate(() =>
            {
                var view = new ButtonView();
                view.SetBinding(ButtonView.TextProperty, new Binding("Field.Label"));
                view.SetValue(VisualElement.StyleProperty, FindResource("WhiteButtonStyle"));
                view.SetBinding(ButtonView.IconProperty, new Binding("ButtonIcon"));
                view.SetValue(ButtonView.IsIconLeftProperty, true);
                view.SetBinding(ButtonView.CommandProperty, new Binding("OpenSubWizardCommand"));
                return view;
            });
            Resources["StandardButtonTemplate"] = standardButtonTemplate;

            var manualTemplate = new DataTemplate(() =>
            {
                var view = new OptionsManualView();
                view.SetBinding(OptionsManualView.TitleProperty, new Binding("Field.Label"));
                return view;
            });
            Resources["ManualTemplate"] = manualTemplate;

            var fieldSelector = new FieldTemplateSelector();
            fieldSelector.InputTemplate = inputTemplate;
            fieldSelector.DecimalInputTemplate = decimalInputTemplate;
            fieldSelector.IntInputTemplate = intInputTemplate;
            fieldSelector.PhoneInputTemplate = phoneInputTemplate;
            fieldSelector.PeselInputTemplate = peselInputTemplate;
            fieldSelector.NipInputTemplate = nipInputTemplate;
            fieldSelector.NrbInputTemplate = nrbInputTemplate;
            fieldSelector.ReadOnlyTemplate = readOnlyTemplate;
            fieldSelector.EditorTemplate = editorTemplate;
            fieldSelector.DateInputTemplate = (DataTemplate)FindResource("DateFieldTemplate");
            fieldSelector.CheckboxTemplate = checkboxTemplate;
            fieldSelector.CounterTemplate = counterTemplate;
            fieldSelector.DropdownTemplate = dropdownTemplate;
            fieldSelector.YearTemplate = yearTemplate;
            fieldSelector.PrimaryButtonTemplate = primaryButtonTemplate;
            fieldSelector.StandardButtonTemplate = standardButtonTemplate;
            fieldSelector.SubwizardButtonTemplate = (DataTemplate)FindResource("SubwizardFieldTemplate") ?? new DataTemplate(CreateOpenSubWizardButton);
            fieldSelector.ManualTemplate = manualTemplate;
            Resources["FieldSelector"] = fieldSelector;

            var grid = new Grid();
            grid.ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(24, GridUnitType.Absolute)),
                new ColumnDefinition(GridLength.Star));
            grid.SetValue(Grid.ColumnSpacingProperty, FindResource("MediumSpacing"));

            var iconStack = new VerticalStackLayout();
            Grid.SetColumn(iconStack, 0);
            iconStack.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));
            iconStack.SetBinding(View.VerticalOptionsProperty, new Binding("IconVerticalOption"));
            iconStack.HorizontalOptions = LayoutOptions.Start;
            iconStack.IsVisible = !isWinUI;

            var helpIcon = new IconView();
            helpIcon.SetValue(IconView.IconProperty, IconType.QuestionMarkCircle);
            helpIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasHelp"));
            helpIcon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
            var helpTap = new TapGestureRecognizer();
            helpTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowHelpCommand"));
            helpIcon.GestureRecognizers.Add(helpTap);
            iconStack.Children.Add(helpIcon);

            var warningIcon = new IconView();
            warningIcon.SetValue(IconView.IconProperty, IconType.Warning);
            warningIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowErrorWarning"));
            warningIcon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
            var errorTap = new TapGestureRecognizer();
            errorTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowErrorCommand"));
            warningIcon.GestureRecognizers.Add(errorTap);
            iconStack.Children.Add(warningIcon);

            grid.Children.Add(iconStack);

            var presenter = new TemplatedContentPresenter();
            presenter.SetValue(Grid.ColumnProperty, isWinUI ? 0 : 1);
            presenter.SetValue(Grid.ColumnSpanProperty, isWinUI ? 2 : 1);
            presenter.SetBinding(TemplatedContentPresenter.ItemProperty, new Binding("."));
            presenter.SetValue(TemplatedContentPresenter.TemplateSelectorProperty, fieldSelector);
            presenter.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);

            var fullWidthTrigger = new MultiTrigger(typeof(TemplatedContentPresenter));
            fullWidthTrigger.Conditions.Add(new BindingCondition { Binding = new Binding("ShowHelpColumn"), Value = "False" });
            fullWidthTrigger.Conditions.Add(new BindingCondition { Binding = new Binding("ShowErrorWarning"), Value = "False" });
            fullWidthTrigger.Setters.Add(new Setter { Property = Grid.ColumnProperty, Value = 0 });
            fullWidthTrigger.Setters.Add(new Setter { Property = Grid.ColumnSpanProperty, Value = 2 });
            presenter.Triggers.Add(fullWidthTrigger);

            grid.Children.Add(presenter);

            Content = grid;
        }
    }
}
