/*
 * Desktop wizard step view whose tap handler calls OpenDropDown on the first Picker inside a
 * tapped Border's Grid content.
 */
using System.Linq;
using Maui.Extensions;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopAttachmentSelectorStepView : BaseWizardFlowView
{
    public DesktopAttachmentSelectorStepView()
    {
        InitializeComponent();
    }

    private void OnNumberPickerTapped(object sender, TappedEventArgs e)
    {
        // Taps do nothing unless the sender is a Border whose Content is a Grid holding a Picker;
        // with several Pickers, only the first is used.
        if (sender is Border { Content: Grid grid } &&
            grid.Children.OfType<Picker>().FirstOrDefault() is { } picker)
        {
            picker.OpenDropDown();
        }
    }
}
