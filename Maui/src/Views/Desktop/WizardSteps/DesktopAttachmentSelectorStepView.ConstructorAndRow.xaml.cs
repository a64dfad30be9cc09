/*
 * Builds, in code, one row for a list of attachments: a vertical stack holding a four-column grid
 * (icon and name, code, a Payer selector, a Spouse selector) and a thin separator line. Every
 * binding path is relative to the row's BindingContext, such as Name, Code, or Payer.IsChecked.
 * Styling values are looked up once through FindResource, first in this view's resources and then
 * in the application's, and are assigned as fixed values. The constructor wraps XAML loading so
 * that a failure also reports its innermost cause.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Extensions;
using Maui.FreakyControls;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;
using System.Diagnostics;
using Domain.Wizard;
using ShapePath = Microsoft.Maui.Controls.Shapes.Path;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopAttachmentSelectorStepView : BaseWizardFlowView
{
    /// <summary>
    /// Any exception from InitializeComponent is rethrown as an InvalidOperationException. The
    /// original exception is kept as the inner exception, and both the outer and the root messages
    /// are written to debug output.
    /// </summary>
    public DesktopAttachmentSelectorStepView()
    {
        try
        {
            InitializeComponent();
        }
        catch (Exception ex)
        {
            var inner = ex;
            // Follows the InnerException chain to its end. For a chain A → B → C, the message
            // reports A's text as the failure and C's text as the root.
            while (inner.InnerException != null)
            {
                inner = inner.InnerException;
            }

            var message = $"[DesktopAttachmentSelectorStepView] Init failed: {ex.Message}; root: {inner.Message}";
            System.Diagnostics.Debug.WriteLine(message);
            if (inner != null)
            {
                System.Diagnostics.Debug.WriteLine(inner.ToString());
            }
            throw new InvalidOperationException(message, ex);
        }
    }

    /// <summary>
    /// The picker is input-transparent, so taps land on its surrounding border instead. This
    /// handler focuses the first Picker found among the tapped element's descendants, which opens
    /// its list. If the sender is not a visual tree element or holds no Picker, the handler does
    /// nothing.
    /// </summary>
    private void OnNumberPickerTapped(object? sender, TappedEventArgs e)
    {
        if (sender is not IVisualTreeElement element)
        {
            return;
        }

        var picker = element.GetVisualTreeDescendants()
            .OfType<Picker>()
            .FirstOrDefault();

        picker?.Focus();
    }

    /// <summary>
    /// Builds the row's controls without a data context. The Name, Code, Payer and Spouse bindings
    /// resolve once a BindingContext is inherited or assigned.
    /// </summary>
    private View CreateAttachmentRowView()
    {
        var root = new VerticalStackLayout();

        var rowGrid = new Grid();
        // Resources are resolved here and throw KeyNotFoundException if missing, so every key used
        // below must exist in the view's or the application's resources.
        SetResource(rowGrid, Grid.ColumnSpacingProperty, "MediumSpacing");
        SetResource(rowGrid, Microsoft.Maui.Controls.Layout.PaddingProperty, "WizardFieldMargin");
        rowGrid.ColumnDefinitions.Add(CreateColumn("NameColumnWidth"));
        rowGrid.ColumnDefinitions.Add(CreateColumn("CodeColumnWidth"));
        rowGrid.ColumnDefinitions.Add(CreateColumn("PayerColumnWidth"));
        // The four column definitions match the indices used below: 0 for the name grid, 1 for the
        // code, 2 for Payer and 3 for Spouse.
        rowGrid.ColumnDefinitions.Add(CreateColumn("PayerColumnWidth"));

        var nameGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)
            },
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(nameGrid, 0);
        SetResource(nameGrid, Grid.ColumnSpacingProperty, "SmallSpacing");
        SetResource(nameGrid, Microsoft.Maui.Controls.Layout.PaddingProperty, "MediumVerticalPadding");

        var icon = new IconView { VerticalOptions = LayoutOptions.Center };
        Grid.SetColumn(icon, 0);
        icon.SetValue(IconView.IconProperty, IconType.Attachment);
        icon.SetValue(IconView.SizeProperty, 14d);
        nameGrid.Children.Add(icon);

        var nameLabel = new Label
        {
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(nameLabel, 1);
        nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
        SetResource(nameLabel, Label.FontSizeProperty, "BaseFontSize");
        nameGrid.Children.Add(nameLabel);
        rowGrid.Children.Add(nameGrid);

        var codeLabel = new Label
        {
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.Center
        };
        // The code label sits in column 1, beside the name grid in column 0.
        Grid.SetColumn(codeLabel, 1);
        codeLabel.SetBinding(Label.TextProperty, new Binding("Code"));
        SetResource(codeLabel, Label.FontSizeProperty, "MediumFontSize");
        rowGrid.Children.Add(codeLabel);

        // The same builder is used for both people. Only the binding prefix and the target column
        // differ.
        rowGrid.Children.Add(CreatePersonSelector("Payer", 2));
        rowGrid.Children.Add(CreatePersonSelector("Spouse", 3));

        root.Children.Add(rowGrid);

        var separator = new BoxView { HeightRequest = 1 };
        SetResource(separator, BoxView.ColorProperty, "BorderColor");
        root.Children.Add(separator);

        return root;
    }

    /// <summary>
    /// The person argument is used as a path prefix. For example, "Payer" produces bindings to
    /// Payer.IsAvailable, Payer.IsChecked, Payer.Numbers and so on. When IsAvailable is false, the
    /// whole stack, including the checkbox, is hidden.
    /// </summary>
    private HorizontalStackLayout CreatePersonSelector(string person, int column)
    {
        var stack = new HorizontalStackLayout { VerticalOptions = LayoutOptions.Center };
        Grid.SetColumn(stack, column);
        SetResource(stack, StackBase.SpacingProperty, "SmallSpacing");
        stack.SetBinding(VisualElement.IsVisibleProperty, new Binding($"{person}.IsAvailable"));

        var checkbox = new CheckboxControlView { VerticalOptions = LayoutOptions.Center };
        // TwoWay mode writes the user's checking back to the source. IsLocked is bound one way
        // only.
        checkbox.SetBinding(CheckboxControlView.IsCheckedProperty, new Binding($"{person}.IsChecked", BindingMode.TwoWay));
        checkbox.SetBinding(CheckboxControlView.IsLockedProperty, new Binding($"{person}.IsLocked"));
        stack.Children.Add(checkbox);

        var numberBorder = new Border
        {
            WidthRequest = 72,
            VerticalOptions = LayoutOptions.Center
        };
        SetResource(numberBorder, VisualElement.StyleProperty, "WizardInputBorderStyle");
        SetResource(numberBorder, Border.PaddingProperty, "WizardSelectPadding");
        // IsNumberEnabled both disables the border and drives the three disabled-look triggers.
        // HasNumber separately decides whether the number box appears at all.
        numberBorder.SetBinding(VisualElement.IsEnabledProperty, new Binding($"{person}.IsNumberEnabled"));
        numberBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding($"{person}.HasNumber"));
        numberBorder.Triggers.Add(CreateNumberDisabledTrigger(typeof(Border), person, VisualElement.BackgroundColorProperty, "DisabledFillColor"));

        var tap = new TapGestureRecognizer();
        tap.Tapped += OnNumberPickerTapped;
        numberBorder.GestureRecognizers.Add(tap);

        var numberGrid = new Grid();

        // Because the picker is InputTransparent, it opens only through OnNumberPickerTapped on
        // the border. This keeps the whole bordered area tappable.
        var picker = new Picker
        {
            HeightRequest = 30,
            InputTransparent = true,
            FontFamily = "NunitoRegular",
            BackgroundColor = Colors.Transparent
        };
        picker.SetBinding(Picker.ItemsSourceProperty, new Binding($"{person}.Numbers"));
        // TwoWay mode writes the selected entry of Numbers back to Number.
        picker.SetBinding(Picker.SelectedItemProperty, new Binding($"{person}.Number", BindingMode.TwoWay));
        SetResource(picker, Picker.FontSizeProperty, "BaseFontSize");
        SetResource(picker, Picker.TextColorProperty, "BlackColor");
        picker.Triggers.Add(CreateNumberDisabledTrigger(typeof(Picker), person, Picker.TextColorProperty, "MutedTextColor"));
        numberGrid.Children.Add(picker);

        // The chevron is decorative and input-transparent, so taps on it still reach the border's
        // gesture.
        var chevron = new ShapePath
        {
            Aspect = Stretch.Uniform,
            InputTransparent = true,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center
        };
        SetResource(chevron, VisualElement.StyleProperty, "WizardSelectChevronStyle");
        SetResource(chevron, View.MarginProperty, "ExtraSmallRightPadding");
        chevron.Triggers.Add(CreateNumberDisabledTrigger(typeof(ShapePath), person, Shape.StrokeProperty, "MutedTextColor"));
        numberGrid.Children.Add(chevron);

        numberBorder.Content = numberGrid;
        stack.Children.Add(numberBorder);

        return stack;
    }

    /// <summary>
    /// The trigger applies the given resource to the property while the person's IsNumberEnabled
    /// matches "False". When the value stops matching, the property reverts to its earlier value.
    /// The resource is resolved once, when the trigger is built.
    /// </summary>
    private DataTrigger CreateNumberDisabledTrigger(Type targetType, string person, BindableProperty property, string resourceKey)
    {
        var trigger = new DataTrigger(targetType)
        {
            Binding = new Binding($"{person}.IsNumberEnabled"),
            Value = "False"
        };
        trigger.Setters.Add(new Setter { Property = property, Value = FindResource(resourceKey) });
        return trigger;
    }

    private ColumnDefinition CreateColumn(string widthKey)
    {
        var column = new ColumnDefinition();
        SetResource(column, ColumnDefinition.WidthProperty, widthKey);
        return column;
    }

    /// <summary>
    /// Uses SetValue with the looked-up object rather than a dynamic resource reference. Later
    /// changes to that resource key therefore do not reach controls that were already built.
    /// </summary>
    private void SetResource(BindableObject target, BindableProperty property, string key)
    {
        target.SetValue(property, FindResource(key));
    }

    /// <summary>
    /// The view's own resources take precedence over the application's. If neither contains the
    /// key, or there is no current application, a KeyNotFoundException naming the key is thrown
    /// instead of returning null.
    /// </summary>
    private object FindResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        if (Application.Current?.Resources.TryGetValue(key, out value) == true)
        {
            return value;
        }

        throw new KeyNotFoundException($"Resource '{key}' not found.");
    }
}
