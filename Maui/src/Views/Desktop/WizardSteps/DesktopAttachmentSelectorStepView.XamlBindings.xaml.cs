/*
 * Builds typed bindings for the desktop attachment selector step. Each static factory receives the
 * markup's BindingExtension and returns a binding whose path is a static lambda over one view
 * model type. The step view model supplies page-level state, the group view model supplies each
 * form section, and the item view model supplies spouse fields. Most factories ignore the
 * extension; only the number and converted-title factories read its mode or converter.
 */
using System;
using Maui.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;
using Path = Microsoft.Maui.Controls.Shapes.Path;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopAttachmentSelectorStepView : BaseWizardFlowView
{
    /// <summary>
    /// The path runs through Spouse, so the value comes from the nested object's Numbers rather
    /// than from a property of the item itself.
    /// </summary>
    internal static BindingBase CreateSpouseNumbersBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentItemViewModel source) => source.Spouse.Numbers);

    /// <summary>
    /// Passing extension.Mode lets the mode declared in markup decide whether changes are written
    /// back to Spouse.Number.
    /// </summary>
    internal static BindingBase CreateSpouseNumberBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentItemViewModel source) => source.Spouse.Number, extension.Mode);

    internal static BindingBase CreateSpouseNumberEnabledBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentItemViewModel source) => source.Spouse.IsNumberEnabled);

    /// <summary>
    /// The path is the same as in the factory above, but each call still returns a separate binding
    /// for its own target.
    /// </summary>
    internal static BindingBase CreateSpouseNumberEnabledSecondBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentItemViewModel source) => source.Spouse.IsNumberEnabled);

    internal static BindingBase CreateFormNameBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentGroupViewModel source) => source.FormName);

    internal static BindingBase CreatePayerHeaderBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentGroupViewModel source) => source.PayerHeader);

    internal static BindingBase CreateSpouseHeaderBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentGroupViewModel source) => source.SpouseHeader);

    internal static BindingBase CreateItemsBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentGroupViewModel source) => source.Items);

    internal static BindingBase CreateTitleBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentSelectorStepViewModel source) => source.Title);

    /// <summary>
    /// Unlike the Title factory above, this one applies the converter declared in markup to Title
    /// before the value reaches the target.
    /// </summary>
    internal static BindingBase CreateConvertedTitleBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentSelectorStepViewModel source) => source.Title, converter: extension.Converter);

    internal static BindingBase CreateGroupsBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentSelectorStepViewModel source) => source.Groups);

    internal static BindingBase CreateEditOverlayVisibleBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentSelectorStepViewModel source) => source.IsEditOverlayVisible);

    /// <summary>
    /// The tap command comes from the step view model, and the overlay's visibility comes from the
    /// factory above.
    /// </summary>
    internal static BindingBase CreateEditOverlayTappedCommandBinding(BindingExtension extension) =>
        Binding.Create(static (AttachmentSelectorStepViewModel source) => source.OnEditOverlayTappedCommand);
}
