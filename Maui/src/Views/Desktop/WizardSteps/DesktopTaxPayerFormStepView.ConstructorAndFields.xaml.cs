/*
 * Builds the desktop taxpayer form step view in code rather than in XAML. The constructor
 * registers data templates under keys in this view's Resources, then adds the form area to the
 * root grid. Each template factory creates controls bound to a field item: field data sits under
 * "Inner", while Span, IsReadOnly, MaxLength and CommitCommand sit on the item itself. Style
 * values come from GetStaticResource, which checks this view's resources first and then the
 * application's. The "NameHintSelector" key is read when a text field template is instantiated,
 * not when the constructor runs.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;
using Maui.Behaviors;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DesktopTaxPayerFormStepView : BaseWizardFlowView
{
    public DesktopTaxPayerFormStepView()
    {
        // This must run first, because the steps below read Resources["InvertedBoolConverter"] and
        // cast Content to Grid, and both come from the loaded XAML.
        InitializeComponent();

        // The templates the field, section and identifier builders look up by key.
        Resources["NameHintSelector"] = new DesktopTaxPayerNameHintTemplateSelector { LabelTemplate = CreateNameHintTemplate(), HintTemplate = new DataTemplate(CreateHintLabel) };
        Resources["IdentifierRadioItemTemplate"] = new DataTemplate(CreateRadioOption);
        Resources["FieldTemplateSelector"] = new DesktopTaxPayerFieldTemplateSelector
        {
            InputTemplate = new DataTemplate(CreateTextField),
            DropdownTemplate = CreateSelectFieldTemplate(),
            CheckboxTemplate = CreateCheckboxFieldTemplate(),
            DateTemplate = new DataTemplate(CreateDateField),
            IdentifierGroupTemplate = new DataTemplate(CreateIdentifierGroupView),
            PostalHintTemplate = new DataTemplate(CreatePostalCodeHintView),
        };

        // The form (sections and their buttons) takes the list's place outside the list mode.
        var formArea = CreateFormArea((IValueConverter)Resources["InvertedBoolConverter"], new DataTemplate(CreateFormSectionView));
        // The form goes in row 1 of the root grid. The next line requires Content to be a Grid;
        // any other root throws InvalidCastException.
        Grid.SetRow(formArea, 1);
        ((Grid)Content).Children.Add(formArea);
    }

    /// <summary>
    /// Looks up the key in this view's Resources first, then in Application.Current.Resources. When
    /// neither holds it, null is returned and the callers' SetValue stores null.
    /// </summary>
    private object GetStaticResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        // Application.Current can be null, so it is checked before its resources are read.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value;
        }

        return null;
    }

    /// <summary>
    /// Builds one tappable hint chip. Its Text is both shown and passed as the command parameter.
    /// </summary>
    private View CreateHintLabel()
    {
        var label = new Label();
        label.SetBinding(Label.TextProperty, new Binding("Text"));
        label.SetValue(Label.TextColorProperty, GetStaticResource("LinkColor"));
        label.SetValue(Label.FontSizeProperty, GetStaticResource("DesktopSmallFontSize"));
        label.FontFamily = "NunitoSemiBold";
        label.SetValue(View.MarginProperty, GetStaticResource("NameHintMargin"));
        label.VerticalOptions = LayoutOptions.Center;

        var tapGesture = new TapGestureRecognizer();
        // The command comes from the nearest ancestor whose BindingContext is a
        // DesktopTaxPayerFieldViewModel. Tapping a hint therefore runs that field's
        // ApplyHintCommand with this hint's text.
        tapGesture.SetBinding(
            TapGestureRecognizer.CommandProperty,
            new Binding(
                "ApplyHintCommand",
                source: new RelativeBindingSource(
                    RelativeBindingSourceMode.FindAncestorBindingContext,
                    typeof(DesktopTaxPayerFieldViewModel),
                    1)));
        tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Text"));
        label.GestureRecognizers.Add(tapGesture);
        label.Behaviors.Add(new PointerCursorBehavior());

        return label;
    }

    /// <summary>
    /// Builds one identifier option inside a padded grid.
    /// </summary>
    private View CreateRadioOption()
    {
        var grid = new Grid();
        grid.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, GetStaticResource("SmallRightPadding"));

        var radio = new RadioControlView();
        radio.SetBinding(RadioControlView.TextProperty, new Binding("Text"));
        // TwoWay, so checking the radio writes IsSelected back to the option item.
        radio.SetBinding(RadioButton.IsCheckedProperty, new Binding("IsSelected", BindingMode.TwoWay));
        radio.SetBinding(RadioControlView.ErrorMessageProperty, new Binding("ErrorMessage"));
        radio.SetBinding(RadioControlView.HasErrorProperty, new Binding("HasError"));
        radio.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
        grid.Children.Add(radio);

        return grid;
    }

    /// <summary>
    /// Builds a text input plus a wrapping row of hints. Span and Inner.IsFieldVisible are bound on
    /// the outer layout, so the hints hide together with the input.
    /// </summary>
    private View CreateTextField()
    {
        var layout = new VerticalStackLayout();
        layout.SetBinding(Maui.Controls.FormGridLayout.SpanProperty, new Binding("Span"));
        layout.SetBinding(VisualElement.IsVisibleProperty, new Binding("Inner.IsFieldVisible"));

        var input = new InputView();
        input.SetValue(InputView.StretchProperty, true);
        input.SetValue(InputView.ShowErrorIconProperty, false);
        input.SetBinding(InputView.TitleProperty, new Binding("Inner.Field.Label"));
        input.SetBinding(InputView.TextProperty, new Binding("Inner.FieldValue", BindingMode.TwoWay));
        input.SetBinding(InputView.FilterProperty, new Binding("Inner.InputFilter"));
        // The field value is committed when the input loses focus.
        input.SetBinding(InputView.UnfocusedCommandProperty, new Binding("CommitCommand"));
        input.SetBinding(InputView.ErrorMessageProperty, new Binding("Inner.ErrorDialogMessage"));
        input.SetBinding(InputView.HasErrorProperty, new Binding("Inner.HasError"));
        input.SetBinding(InputView.IsReadOnlyProperty, new Binding("IsReadOnly"));
        input.SetBinding(InputView.MaxLengthProperty, new Binding("MaxLength"));
        layout.Children.Add(input);

        var hints = new FlexLayout
        {
            Direction = FlexDirection.Row,
            Wrap = FlexWrap.Wrap,
            AlignItems = FlexAlignItems.Start,
        };
        // The hint row shows only when HasHints is true. Each HintItems entry is drawn by the
        // selector registered in the constructor.
        hints.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasHints"));
        hints.SetValue(View.MarginProperty, GetStaticResource("ExtraSmallTopPadding"));
        hints.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("HintItems"));
        hints.SetValue(BindableLayout.ItemTemplateSelectorProperty, GetStaticResource("NameHintSelector"));
        layout.Children.Add(hints);

        return layout;
    }

    /// <summary>
    /// Builds a date field with the same bindings as the text input, except for how commit and
    /// read-only work.
    /// </summary>
    private View CreateDateField()
    {
        var dateSelect = new DateSelectView();
        dateSelect.SetBinding(Maui.Controls.FormGridLayout.SpanProperty, new Binding("Span"));
        dateSelect.SetBinding(VisualElement.IsVisibleProperty, new Binding("Inner.IsFieldVisible"));
        dateSelect.SetValue(DateSelectView.StretchProperty, true);
        dateSelect.SetValue(DateSelectView.ShowErrorIconProperty, false);
        dateSelect.SetBinding(DateSelectView.TitleProperty, new Binding("Inner.Field.Label"));
        dateSelect.SetBinding(DateSelectView.DateTextProperty, new Binding("Inner.FieldValue", BindingMode.TwoWay));
        // The value is committed when a date is selected, not on focus loss.
        dateSelect.SetBinding(DateSelectView.DateSelectedCommandProperty, new Binding("CommitCommand"));
        dateSelect.SetBinding(DateSelectView.ErrorMessageProperty, new Binding("Inner.ErrorDialogMessage"));
        dateSelect.SetBinding(DateSelectView.HasErrorProperty, new Binding("Inner.HasError"));
        // The inverted IsReadOnly disables the whole control. The text input instead binds
        // IsReadOnly directly.
        dateSelect.SetBinding(
            VisualElement.IsEnabledProperty,
            new Binding("IsReadOnly", converter: (IValueConverter)GetStaticResource("InvertedBoolConverter")));

        return dateSelect;
    }
}
