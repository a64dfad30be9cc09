/*
 * Supplies small factories that each return a new Binding whose path is a member of
 * SendAndPrintPersonViewModel, named with nameof so a renamed member fails at compile time instead
 * of leaving a broken path string. No Source is set, so each Binding resolves its path against the
 * target's BindingContext at runtime. The card and panel variants bind the same members through
 * separate calls, and every call creates its own Binding instance.
 */
using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System;

namespace Maui.Views.Desktop.WizardSteps;

[XamlCompilation(XamlCompilationOptions.Skip)]
public partial class DesktopSendAndPrintPersonView : ContentView
{
    /// <summary>
    /// The extension argument is ignored here and in every other factory except PanelAutoBinding,
    /// so only the path matters.
    /// </summary>
    internal static BindingBase CardAutoBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.IsPartnerCardAuto));

    internal static BindingBase CardDisplayNameBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.DisplayName));

    internal static BindingBase CardRoleBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.Role));

    internal static BindingBase CardDetailsBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.Details));

    internal static BindingBase CardAmountBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.Amount));

    /// <summary>
    /// Binds a command object rather than a plain value, so the target receives the command itself.
    /// </summary>
    internal static BindingBase CardManualIncomeBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.RequestManualIncomeCommand));

    internal static BindingBase PanelBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.IsPanel));

    internal static BindingBase PanelDisplayNameBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.DisplayName));

    internal static BindingBase PanelRoleBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.Role));

    internal static BindingBase PanelIdentityBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.Identity));

    internal static BindingBase PanelIncomeForYearBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.IncomeForYear));

    internal static BindingBase PanelAmountBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.Amount));

    internal static BindingBase PanelSourceBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.Source));

    internal static BindingBase PanelManualIncomeBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.RequestManualIncomeCommand));

    /// <summary>
    /// This is the only factory that passes the extension's Converter through, so IsAuto reaches
    /// the target after conversion. A null Converter leaves the value unchanged.
    /// </summary>
    internal static BindingBase PanelAutoBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.IsAuto), converter: extension.Converter);

    internal static BindingBase ConfirmedBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.IsConfirmed));

    internal static BindingBase HasPartnerBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.HasPartner));

    /// <summary>
    /// This has the same path as HasPartnerBinding but returns a separate Binding, so a second
    /// target can bind HasPartner on its own.
    /// </summary>
    internal static BindingBase SecondHasPartnerBinding(BindingExtension extension) =>
        new Binding(nameof(SendAndPrintPersonViewModel.HasPartner));
}
