/*
 * Builds compiled bindings from a DesktopTaxPayerFieldViewModel to control properties; each call
 * returns a new BindingBase. Some read the wrapper's own properties, which copy the Inner value on
 * first read and then keep that cached or assigned value, while others read Inner directly and so
 * follow it.
 */
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Services;
using Maui.Models;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;
using SharedInterface.Helpers;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Form step having logic to retrieve and display tax payer information before the filings can take place.
/// </summary>
public partial class DesktopTaxPayerFormStepView : BaseWizardFlowView
{
    /// <summary>
    /// IsReadOnly is the wrapper's cached copy, so changes to Inner.IsReadOnly after the first read
    /// do not show here.
    /// </summary>
    internal static BindingBase ReadOnlyBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => field.IsReadOnly);

    internal static BindingBase MaxLengthBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => field.MaxLength);

    /// <summary>
    /// HasHints is recomputed from Inner.HintItems on every read, unlike HintItems below.
    /// </summary>
    internal static BindingBase HasHintsBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => field.HasHints);

    /// <summary>
    /// The list is converted with ToRich once and cached, or replaced when HintItems is assigned on
    /// the wrapper.
    /// </summary>
    internal static BindingBase HintItemsBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => field.HintItems);

    internal static BindingBase SpanBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => field.Span);

    /// <summary>
    /// Reads Inner.IsFieldVisible, bypassing the wrapper's IsFieldVisible property and its cache.
    /// </summary>
    internal static BindingBase FieldVisibleBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => field.Inner.IsFieldVisible);

    internal static BindingBase LabelBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => field.Inner.Field?.Label);

    /// <summary>
    /// OneWay, so the control never writes this flag back to Inner.
    /// </summary>
    internal static BindingBase SearchEnabledBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => (bool)field.Inner.IsSearchEnabled, BindingMode.OneWay);

    internal static BindingBase AllowFreeTextBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => (bool)field.Inner.AllowFreeText, BindingMode.OneWay);

    internal static BindingBase DisplayValueBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => field.Inner.DisplayValue);

    internal static BindingBase DropdownOptionsBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => field.Inner.DropdownOptions);

    internal static BindingBase PopularOptionKeysBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => (IReadOnlyCollection<string>)field.Inner.PopularOptionKeys, BindingMode.OneWay);

    internal static BindingBase PopularOptionHeadersBinding() =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => (SharedInterface.Models.OptionGroupHeaders?)field.Inner.PopularOptionHeaders, BindingMode.OneWay);

    /// <summary>
    /// The caller picks the mode; with a write-back mode the chosen option reaches
    /// Inner.SelectedOption, which ToField uses as FieldValue for non-toggle fields.
    /// </summary>
    internal static BindingBase SelectedOptionBinding(BindingMode mode) =>
        Binding.Create(static (DesktopTaxPayerFieldViewModel field) => field.Inner.SelectedOption, mode);
}
