/*
 * Supplies typed binding factories for the Options step view; each method wraps a static
 * property-reading lambda in BindingBase.Create and returns a new binding on every call.
 * Step-level bindings read from OptionsStepViewModel, per-field bindings from
 * QuestionFieldViewModel, radio-group bindings from QuestionRadioGroupViewModel and list-item
 * bindings from SelectItem, so each binding resolves only where its binding context is of that
 * type.
 */
using Maui.Models;
using Maui.ViewModels.Steps;
using Maui.ViewModels.Wizard;
using Microsoft.Maui.Controls;

namespace Maui.Views.WizardSteps;

/// <summary>
/// Displays the Options step of the wizard.
/// Shows the square-button and manual-button field groups, a titled radio section
/// and a panel that holds the standard option fields. Each group is visible only when it has fields.
/// </summary>
public partial class OptionsStepView : BaseWizardFlowView
{
    /// <summary>
    /// The lambda's parameter type fixes the source type, so the binding is checked at compile time
    /// rather than resolved from a string path.
    /// </summary>
    internal static BindingBase SquareButtonFieldsBinding() =>
        BindingBase.Create(static (OptionsStepViewModel source) => source.SquareButtonFields);

    internal static BindingBase ManualButtonFieldsBinding() =>
        BindingBase.Create(static (OptionsStepViewModel source) => source.ManualButtonFields);

    internal static BindingBase HasManualButtonFieldsBinding() =>
        BindingBase.Create(static (OptionsStepViewModel source) => source.HasManualButtonFields);

    internal static BindingBase FieldVisibleBinding() =>
        BindingBase.Create(static (QuestionFieldViewModel source) => source.IsFieldVisible);

    /// <summary>
    /// Reads the same IsFieldVisible flag as the binding above, so an outer and an inner element
    /// can each hold a separate binding that follows one value.
    /// </summary>
    internal static BindingBase FieldVisibleInnerBinding() =>
        BindingBase.Create(static (QuestionFieldViewModel source) => source.IsFieldVisible);

    internal static BindingBase DropdownOptionsBinding() =>
        BindingBase.Create(static (QuestionFieldViewModel source) => source.DropdownOptions);

    /// <summary>
    /// These three bind a SelectItem row: its Value for display, its SelectCommand for taps and its
    /// Key.
    /// </summary>
    internal static BindingBase SelectItemValueBinding() =>
        BindingBase.Create(static (SelectItem source) => source.Value);

    internal static BindingBase SelectItemCommandBinding() =>
        BindingBase.Create(static (SelectItem source) => source.SelectCommand);

    internal static BindingBase SelectItemKeyBinding() =>
        BindingBase.Create(static (SelectItem source) => source.Key);

    internal static BindingBase HasRadioFieldsBinding() =>
        BindingBase.Create(static (OptionsStepViewModel source) => source.HasRadioFields);

    /// <summary>
    /// The converter and its parameter are forwarded unchanged, so the target receives the
    /// converted title, not RadioSectionTitle itself.
    /// </summary>
    internal static BindingBase RadioSectionTitleBinding(IValueConverter converter, object converterParameter) =>
        BindingBase.Create(
            static (OptionsStepViewModel source) => source.RadioSectionTitle,
            converter: converter,
            converterParameter: converterParameter);

    internal static BindingBase RadioFieldsBinding() =>
        BindingBase.Create(static (OptionsStepViewModel source) => source.RadioFields);

    internal static BindingBase RadioOptionsBinding() =>
        BindingBase.Create(static (QuestionRadioGroupViewModel source) => source.RadioOptions);

    /// <summary>
    /// The caller chooses the mode, which decides whether changes in the target flow back into
    /// SelectedValue.
    /// </summary>
    internal static BindingBase RadioSelectedValueBinding(BindingMode mode) =>
        BindingBase.Create(static (QuestionRadioGroupViewModel source) => source.SelectedValue, mode);

    internal static BindingBase RadioGroupVisibleBinding() =>
        BindingBase.Create(static (QuestionRadioGroupViewModel source) => source.IsVisible);

    /// <summary>
    /// This list and its HasStandardFields flag feed the standard option panel.
    /// </summary>
    internal static BindingBase StandardFieldsBinding() =>
        BindingBase.Create(static (OptionsStepViewModel source) => source.StandardFields);

    internal static BindingBase HasStandardFieldsBinding() =>
        BindingBase.Create(static (OptionsStepViewModel source) => source.HasStandardFields);
}
