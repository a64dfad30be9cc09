using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;
using SharedInterface.Enums;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Desktop (Windows-only) "Send & Print" wizard step content, bound to
/// <see cref="SendAndPrintStepViewModel"/>.
/// </summary>
public partial class DesktopSendAndPrintStepView : BaseWizardFlowView
{
    /// <summary>
    /// Builds a single message row for the message list template. Every
    /// message row uses the same fixed status and shows the item's title,
    /// badge and text.
    /// </summary>
    private static object CreateMessageRow()
    {
        var row = new DesktopSendAndPrintRowView();
        // Status is set as a constant rather than bound, so every row shows Info regardless of the
        // bound item; per-message status would need a binding here instead.
        row.SetValue(DesktopSendAndPrintRowView.StatusProperty, SendAndPrintStatus.Info);
        // Bindings use no explicit source, so each path resolves against the row's BindingContext,
        // the list item the template is applied to.
        row.SetBinding(DesktopSendAndPrintRowView.TitleProperty, new Binding("Title"));
        row.SetBinding(DesktopSendAndPrintRowView.BadgeProperty, new Binding("Badge"));
        // The item's Text property feeds the row's Description.
        row.SetBinding(DesktopSendAndPrintRowView.DescriptionProperty, new Binding("Text"));
        return row;
    }
}
