/*
 * Builds the views that show one field in a desktop page preview, with every property bound to a
 * DesktopPreviewFieldViewModel, so each view's BindingContext must be of that type.
 * CreatePreviewFieldArea makes the field itself: a Grid holding the bound text and an "X" mark,
 * with a green highlight and a tap command. CreatePreviewFieldTemplate wraps that area and a row
 * holding a "?" help button in an AbsoluteLayout. LoadFieldTemplate returns the area alone and
 * subscribes OnFieldLoaded to its Loaded event.
 */
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopPagePreviewStepView : BaseWizardFlowView
{
    private static readonly TimeSpan focusDelay = TimeSpan.FromMilliseconds(50);
    private static readonly TimeSpan errorFlashDelay = TimeSpan.FromMilliseconds(100);

    /// <summary>
    /// The factory lambda runs for each item, so every field gets its own fresh views rather than
    /// shared instances.
    /// </summary>
    private static DataTemplate CreatePreviewFieldTemplate() => new(() =>
    {
        var fieldArea = CreatePreviewFieldArea();

        var help = new Button { Text = "?", Padding = 0 };
        help.SetBinding(VisualElement.IsVisibleProperty, static (DesktopPreviewFieldViewModel field) => field.HasHelp);
        help.SetBinding(Button.CommandProperty, static (DesktopPreviewFieldViewModel field) => (System.Windows.Input.ICommand)field.ShowHelpCommand, BindingMode.OneWay);
        // Width and height both bind to IconSize, so the help button stays square.
        help.SetBinding(VisualElement.WidthRequestProperty, static (DesktopPreviewFieldViewModel field) => field.IconSize);
        help.SetBinding(VisualElement.HeightRequestProperty, static (DesktopPreviewFieldViewModel field) => field.IconSize);

        var icons = new HorizontalStackLayout { Children = { help } };
        // The icon row is placed by IconsBounds, separately from the field's Bounds, so icons can
        // sit outside the field area.
        icons.SetBinding(AbsoluteLayout.LayoutBoundsProperty, static (DesktopPreviewFieldViewModel field) => field.IconsBounds);
        icons.SetBinding(VisualElement.IsVisibleProperty, static (DesktopPreviewFieldViewModel field) => field.IsIconsVisible);

        // The field area is added before the icons, so the icons draw on top wherever the two
        // overlap.
        return new AbsoluteLayout { Children = { fieldArea, icons } };
    });

    /// <summary>
    /// The FieldTemplate of the page: the field area alone (its icons come from IconsTemplate), each
    /// hooked to OnFieldLoaded.
    /// </summary>
    private object LoadFieldTemplate()
    {
        var fieldArea = CreatePreviewFieldArea();
        // Each call creates a new Grid, so each field instance gets its own Loaded subscription.
        fieldArea.Loaded += OnFieldLoaded;
        return fieldArea;
    }

    private static Grid CreatePreviewFieldArea()
    {
        var text = new Label();
        text.SetBinding(Label.TextProperty, static (DesktopPreviewFieldViewModel field) => field.DisplayText);
        text.SetBinding(Label.FontSizeProperty, static (DesktopPreviewFieldViewModel field) => field.FontSize);
        text.SetBinding(View.MarginProperty, static (DesktopPreviewFieldViewModel field) => field.TextMargin);
        text.SetBinding(View.HorizontalOptionsProperty, static (DesktopPreviewFieldViewModel field) => field.HorizontalOptions);
        text.SetBinding(View.VerticalOptionsProperty, static (DesktopPreviewFieldViewModel field) => field.VerticalOptions);
        text.SetBinding(Label.HorizontalTextAlignmentProperty, static (DesktopPreviewFieldViewModel field) => field.HorizontalTextAlignment);
        // Text and mark share the Grid's single cell and overlap; their own visibility bindings
        // decide which of them shows.
        text.SetBinding(VisualElement.IsVisibleProperty, static (DesktopPreviewFieldViewModel field) => field.IsTextVisible);

        var mark = new Label
        {
            Text = "X",
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
        };
        mark.SetBinding(VisualElement.IsVisibleProperty, static (DesktopPreviewFieldViewModel field) => field.IsMarkVisible);

        var fieldArea = new Grid { Children = { text, mark } };
        // LayoutBounds only applies while the Grid is a child of an AbsoluteLayout, as in the
        // template above.
        fieldArea.SetBinding(AbsoluteLayout.LayoutBoundsProperty, static (DesktopPreviewFieldViewModel field) => field.Bounds);
        // When IsGreen turns false, the trigger's setter is removed and the background returns to
        // its previous value.
        fieldArea.Triggers.Add(new DataTrigger(typeof(Grid))
        {
            Binding = BindingBase.Create(static (DesktopPreviewFieldViewModel field) => field.IsGreen),
            Value = true,
            Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.LightGreen } },
        });

        var tap = new TapGestureRecognizer();
        // Tapping anywhere in the field area runs TapCommand; the OneWay binding only reads the
        // command from the view model.
        tap.SetBinding(TapGestureRecognizer.CommandProperty, static (DesktopPreviewFieldViewModel field) => (System.Windows.Input.ICommand)field.TapCommand, BindingMode.OneWay);
        fieldArea.GestureRecognizers.Add(tap);

        return fieldArea;
    }
}
