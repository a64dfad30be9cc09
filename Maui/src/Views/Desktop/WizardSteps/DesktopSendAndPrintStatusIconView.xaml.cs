/*
 * Defines a reusable MAUI content view that carries a send-and-print status and a size flag as
 * bindable properties, so bindings and styles can set them; the CLR properties only wrap GetValue
 * and SetValue.
 */
using Microsoft.Maui.Controls;
using SharedInterface.Enums;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopSendAndPrintStatusIconView : ContentView
{
    /// <summary>
    /// An instance whose status is never set or bound reports Unprocessed.
    /// </summary>
    public static readonly BindableProperty StatusProperty = BindableProperty.Create(
        nameof(Status),
        typeof(SendAndPrintStatus),
        typeof(DesktopSendAndPrintStatusIconView),
        SendAndPrintStatus.Unprocessed);

    /// <summary>
    /// Defaults to false, so the view is not small unless this is set.
    /// </summary>
    public static readonly BindableProperty IsSmallProperty = BindableProperty.Create(
        nameof(IsSmall),
        typeof(bool),
        typeof(DesktopSendAndPrintStatusIconView),
        false);

    public SendAndPrintStatus Status
    {
        get => (SendAndPrintStatus)GetValue(StatusProperty);
        set => SetValue(StatusProperty, value);
    }

    public bool IsSmall
    {
        get => (bool)GetValue(IsSmallProperty);
        set => SetValue(IsSmallProperty, value);
    }

    /// <summary>
    /// InitializeComponent loads the paired XAML.
    /// </summary>
    public DesktopSendAndPrintStatusIconView() => InitializeComponent();
}
