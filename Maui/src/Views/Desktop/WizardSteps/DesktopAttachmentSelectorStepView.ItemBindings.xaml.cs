/*
 * Builds MAUI typed bindings for the attachment item template. Each factory wraps a static lambda
 * that goes from an AttachmentItemViewModel to one property, either on the item itself or on its
 * Payer or Spouse part. Each call returns a new BindingBase for that path. The factories hold no
 * state, so they can be called in any order.
 */
using System.Collections.Generic;
using Maui.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopAttachmentSelectorStepView : BaseWizardFlowView
{
    // Bindings used by the attachment item template.

    internal static BindingBase CreateNameBinding() =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Name);

    internal static BindingBase CreateCodeBinding() =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Code);

    internal static BindingBase CreatePayerIsAvailableBinding() =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Payer.IsAvailable);

    /// <summary>
    /// Only the checked and number factories take a BindingMode, so the caller decides whether the
    /// value flows back into the view model, for example TwoWay for an editable check box; the
    /// other factories use the binding's default mode.
    /// </summary>
    internal static BindingBase CreatePayerIsCheckedBinding(BindingMode mode) =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Payer.IsChecked, mode);

    internal static BindingBase CreatePayerIsLockedBinding() =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Payer.IsLocked);

    internal static BindingBase CreatePayerIsNumberEnabledBinding() =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Payer.IsNumberEnabled);

    internal static BindingBase CreatePayerHasNumberBinding() =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Payer.HasNumber);

    /// <summary>
    /// The cast fixes the binding's value type to IReadOnlyList&lt;int&gt;, whatever type Numbers
    /// is declared with.
    /// </summary>
    internal static BindingBase CreatePayerNumbersBinding() =>
        BindingBase.Create(static (AttachmentItemViewModel item) => (IReadOnlyList<int>)item.Payer.Numbers);

    internal static BindingBase CreatePayerNumberBinding(BindingMode mode) =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Payer.Number, mode);

    internal static BindingBase CreateSpouseIsAvailableBinding() =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Spouse.IsAvailable);

    /// <summary>
    /// Takes its mode from the caller like the payer version, so both sides can be wired the same
    /// way.
    /// </summary>
    internal static BindingBase CreateSpouseIsCheckedBinding(BindingMode mode) =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Spouse.IsChecked, mode);

    internal static BindingBase CreateSpouseIsLockedBinding() =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Spouse.IsLocked);

    internal static BindingBase CreateSpouseIsNumberEnabledBinding() =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Spouse.IsNumberEnabled);

    internal static BindingBase CreateSpouseHasNumberBinding() =>
        BindingBase.Create(static (AttachmentItemViewModel item) => item.Spouse.HasNumber);
}
