/*
 * Builds the bindings used by this wizard step's XAML templates as static factories, so each call
 * returns a new Binding that a template can attach to its own element. Bindings with no explicit
 * source resolve against the element's BindingContext, which is the templated item.
 */
using Maui.Platforms.Windows.Models;
using Maui.Platforms.Windows.ViewModels;
using Maui.ViewModels.Controls;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopTaxPayerFormStepView : BaseWizardFlowView
{
    // Radio control template: checked state follows the templated parent.
    internal static BindingBase CreateTemplatedCheckedBinding() =>
        new Binding("IsChecked", source: RelativeBindingSource.TemplatedParent);

    // Name hint item template.
    internal static BindingBase CreateNameHintTextBinding() =>
        new Binding("Text");

    // Radio group item template.
    internal static BindingBase CreateRadioItemTextBinding() =>
        new Binding("Text");

    /// <summary>
    /// The caller picks the mode, so the same factory can serve a read-only radio or one that
    /// writes selection back to IsSelected.
    /// </summary>
    internal static BindingBase CreateRadioItemSelectedBinding(BindingMode mode) =>
        new Binding("IsSelected", mode);

    internal static BindingBase CreateRadioItemErrorMessageBinding() =>
        new Binding("ErrorMessage");

    internal static BindingBase CreateRadioItemHasErrorBinding() =>
        new Binding("HasError");

    // Tax payer field template.
    internal static BindingBase CreateFieldSpanBinding() =>
        new Binding("Span");

    /// <summary>
    /// Paths starting with Inner read through the item's Inner object rather than the item itself.
    /// </summary>
    internal static BindingBase CreateFieldVisibleBinding() =>
        new Binding("Inner.IsFieldVisible");

    internal static BindingBase CreateFieldLabelBinding() =>
        new Binding("Inner.Field.Label");

    /// <summary>
    /// With a two-way mode, text typed into the field is written back to Inner.FieldValue.
    /// </summary>
    internal static BindingBase CreateFieldValueBinding(BindingMode mode) =>
        new Binding("Inner.FieldValue", mode);

    internal static BindingBase CreateFieldInputFilterBinding() =>
        new Binding("Inner.InputFilter");

    /// <summary>
    /// Unlike its neighbors, this binding reads CommitCommand from the item itself, not through
    /// Inner.
    /// </summary>
    internal static BindingBase CreateFieldCommitCommandBinding() =>
        new Binding("CommitCommand");

    internal static BindingBase CreateFieldErrorDialogMessageBinding() =>
        new Binding("Inner.ErrorDialogMessage");

    internal static BindingBase CreateFieldHasErrorBinding() =>
        new Binding("Inner.HasError");
}
