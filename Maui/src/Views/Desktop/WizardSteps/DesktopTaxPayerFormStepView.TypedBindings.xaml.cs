/*
 * Builds compiled, typed bindings for the tax-payer form step view, each from a fixed property
 * path on one of the step's view models: the field, identifier group, hint, section and step view
 * models. Each static factory returns a new TypedBinding whose getter reads the value with no
 * reflection and pairs it with true to mark the path as resolved. Where a setter is given, the
 * target can write back to the source; where it is null, the binding only carries values from
 * source to target. The handlers array lists every object along the path with the property name it
 * raises, so the binding subscribes to each of them and re-reads when any of them changes.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopTaxPayerFormStepView : BaseWizardFlowView
{
    /// <summary>
    /// Binds a field's error flag through the nested path Inner.HasError.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldHasErrorBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // There are two handlers: the field view model is watched for "Inner" and the current
        // Inner for "HasError". If Inner is replaced by an object whose HasError is true, the
        // first handler fires, the getter re-reads and the target gets true; the second
        // subscription then follows the new Inner.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool>(
            getter: static (tSource) => ((tSource.Inner.HasError, true)),
            setter: static (tSource, value) => tSource.Inner.HasError  = value
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object?>, string>[]{ new((static (source) => source), "Inner"),
                        new((static (source) => source.Inner), "HasError") });
    }

    /// <summary>
    /// Binds the field's read-only flag directly on the field view model.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldIsReadOnlyBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // The setter is null, so this path is only read; a change on the target never reaches
        // IsReadOnly.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool>(
            getter: static (tSource) => ((tSource.IsReadOnly, true)),
            setter: null
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object?>, string>[]{ new((static (source) => source), "IsReadOnly") });
    }

    /// <summary>
    /// Binds the optional length limit, typed as int?, so a field without a limit passes null to
    /// the target instead of a number.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldMaxLengthBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // A single handler on "MaxLength" is enough because the path has one step.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, int?>(
            getter: static (tSource) => ((tSource.MaxLength, true)),
            setter: null
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object?>, string>[]{ new((static (source) => source), "MaxLength") });
    }

    /// <summary>
    /// Binds the nullable placeholder text of a field, one way from the view model.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldPlaceholderBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, string?>(
            getter: static (tSource) => ((tSource.Placeholder, true)),
            setter: null
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object?>, string>[]{ new((static (source) => source), "Placeholder") });
    }

    /// <summary>
    /// Binds the list of input field view models that belongs to an identifier group.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateIdentifierGroupInputsBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // Only a change to the Inputs property itself re-runs the getter. The list is typed
        // IReadOnlyList, so it is replaced as a whole rather than edited through this binding.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerIdentifierGroupViewModel, global::System.Collections.Generic.IReadOnlyList<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel>?>(
            getter: static (tSource) => ((tSource.Inputs, true)),
            setter: null
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerIdentifierGroupViewModel, object?>, string>[]{ new((static (source) => source), "Inputs") });
    }

    /// <summary>
    /// Binds the message text for a field's error through Inner.ErrorDialogMessage.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldErrorDialogMessageBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // The setter writes into the current Inner object. The two handlers keep the value current
        // when either Inner or its ErrorDialogMessage changes.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, string>(
            getter: static (tSource) => ((tSource.Inner.ErrorDialogMessage, true)),
            setter: static (tSource, value) => tSource.Inner.ErrorDialogMessage  = value
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object?>, string>[]{ new((static (source) => source), "Inner"),
                        new((static (source) => source.Inner), "ErrorDialogMessage") });
    }

    /// <summary>
    /// Builds the same Inner.HasError path as CreateFieldHasErrorBinding. Each call returns a new
    /// binding instance, so a second element gets its own subscriptions.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldHasErrorSecondBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // The getter, setter and handlers match the first HasError factory step for step.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool>(
            getter: static (tSource) => ((tSource.Inner.HasError, true)),
            setter: static (tSource, value) => tSource.Inner.HasError  = value
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object?>, string>[]{ new((static (source) => source), "Inner"),
                        new((static (source) => source.Inner), "HasError") });
    }

    /// <summary>
    /// Binds a hint's integer Span value, read only.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateHintSpanBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // The getter returns the int as is; no range is checked here.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerHintViewModel, int>(
            getter: static (tSource) => ((tSource.Span, true)),
            setter: null
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerHintViewModel, object?>, string>[]{ new((static (source) => source), "Span") });
    }

    /// <summary>
    /// Binds a hint's visibility. Because a setter is supplied, a target can push a new value back
    /// into IsVisible.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateHintIsVisibleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // The single handler on "IsVisible" re-reads the flag whenever the hint view model reports
        // that name.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerHintViewModel, bool>(
            getter: static (tSource) => ((tSource.IsVisible, true)),
            setter: static (tSource, value) => tSource.IsVisible  = value
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerHintViewModel, object?>, string>[]{ new((static (source) => source), "IsVisible") });
    }

    /// <summary>
    /// Binds the hint's IsPolishAddress flag, with a setter so the value can flow back to the hint
    /// view model.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateHintIsPolishAddressBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerHintViewModel, bool>(
            getter: static (tSource) => ((tSource.IsPolishAddress, true)),
            setter: static (tSource, value) => tSource.IsPolishAddress  = value
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerHintViewModel, object?>, string>[]{ new((static (source) => source), "IsPolishAddress") });
    }

    /// <summary>
    /// Binds a section's title text, one way.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateSectionTitleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // The getter returns Title as is; no formatting happens in the binding.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerSectionViewModel, string>(
            getter: static (tSource) => ((tSource.Title, true)),
            setter: null
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerSectionViewModel, object?>, string>[]{ new((static (source) => source), "Title") });
    }

    /// <summary>
    /// Binds a section's observable item collection, whose element type is object, so one list can
    /// hold items of several view model types.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateSectionItemsBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // The handler reacts only when the Items property is replaced. Adding or removing items is
        // reported by the ObservableCollection itself, not through this binding.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerSectionViewModel, global::System.Collections.ObjectModel.ObservableCollection<object>?>(
            getter: static (tSource) => ((tSource.Items, true)),
            setter: null
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerSectionViewModel, object?>, string>[]{ new((static (source) => source), "Items") });
    }

    /// <summary>
    /// Binds the whole step's title from the form step view model.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateStepTitleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFormStepViewModel, string>(
            getter: static (tSource) => ((tSource.Title, true)),
            setter: null
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFormStepViewModel, object?>, string>[]{ new((static (source) => source), "Title") });
    }

    /// <summary>
    /// Binds the step's list-mode flag, with a setter so the view can switch IsListMode on the view
    /// model.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateListModeBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // This uses one handler on "IsListMode"; the path has no nested step.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFormStepViewModel, bool>(
            getter: static (tSource) => ((tSource.IsListMode, true)),
            setter: static (tSource, value) => tSource.IsListMode  = value
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFormStepViewModel, object?>, string>[]{ new((static (source) => source), "IsListMode") });
    }

    /// <summary>
    /// Builds the same IsListMode binding as CreateListModeBinding. A separate instance is returned
    /// for a second element that shows the flag.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateListModeSecondBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // The getter, setter and handler are identical to the first list-mode factory.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFormStepViewModel, bool>(
            getter: static (tSource) => ((tSource.IsListMode, true)),
            setter: static (tSource, value) => tSource.IsListMode  = value
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFormStepViewModel, object?>, string>[]{ new((static (source) => source), "IsListMode") });
    }

    /// <summary>
    /// Binds whether the edit overlay is shown. The setter lets the view write IsEditOverlayVisible
    /// back to the step view model.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateEditOverlayVisibleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
    {
        // The binding re-reads when the step view model reports "IsEditOverlayVisible", so
        // toggling it in the view model updates the overlay.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFormStepViewModel, bool>(
            getter: static (tSource) => ((tSource.IsEditOverlayVisible, true)),
            setter: static (tSource, value) => tSource.IsEditOverlayVisible  = value
            , handlers: new Tuple<Func<Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFormStepViewModel, object?>, string>[]{ new((static (source) => source), "IsEditOverlayVisible") });
    }
}
