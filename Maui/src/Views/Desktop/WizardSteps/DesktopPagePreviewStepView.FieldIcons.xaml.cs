/*
 * Builds a horizontal row holding a help icon and an error icon for a previewed field. The row's
 * bounds and visibility, and each icon's size, visibility and tap command, are bound by property
 * name with no explicit source. They therefore resolve against whatever BindingContext the row
 * inherits, which should be a DesktopPreviewFieldViewModel.
 */
using ApplicationLogic.Enums;
using Maui.Behaviors;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopPagePreviewStepView : BaseWizardFlowView
{
    /// <summary>
    /// Each call returns a new, unshared view tree.
    /// </summary>
    private static object CreateFieldIconsLayout()
    {
        var iconsLayout = new HorizontalStackLayout();
        // LayoutBounds only affects placement when this row sits inside an AbsoluteLayout.
        iconsLayout.SetBinding(AbsoluteLayout.LayoutBoundsProperty, new Binding(nameof(DesktopPreviewFieldViewModel.IconsBounds)));
        iconsLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DesktopPreviewFieldViewModel.IsIconsVisible)));

        var helpIcon = new IconView();
        // The glyph is set once rather than bound, so only size, visibility and command track the
        // view model.
        helpIcon.SetValue(IconView.IconProperty, IconType.QuestionMarkCircle);
        helpIcon.SetBinding(IconView.SizeProperty, new Binding(nameof(DesktopPreviewFieldViewModel.IconSize)));
        helpIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DesktopPreviewFieldViewModel.HasHelp)));
        var helpTap = new TapGestureRecognizer();
        helpTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(DesktopPreviewFieldViewModel.ShowHelpCommand)));
        helpIcon.GestureRecognizers.Add(helpTap);
        helpIcon.Behaviors.Add(new PointerCursorBehavior());
        iconsLayout.Children.Add(helpIcon);

        var errorIcon = new IconView();
        errorIcon.SetValue(IconView.IconProperty, IconType.ExclamationCircle);
        errorIcon.SetBinding(IconView.SizeProperty, new Binding(nameof(DesktopPreviewFieldViewModel.IconSize)));
        errorIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DesktopPreviewFieldViewModel.HasError)));
        var errorTap = new TapGestureRecognizer();
        errorTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(DesktopPreviewFieldViewModel.ShowErrorCommand)));
        errorIcon.GestureRecognizers.Add(errorTap);
        errorIcon.Behaviors.Add(new PointerCursorBehavior());
        // Added after the help icon, so when both are visible the error icon appears to its right.
        iconsLayout.Children.Add(errorIcon);

        return iconsLayout;
    }
}
