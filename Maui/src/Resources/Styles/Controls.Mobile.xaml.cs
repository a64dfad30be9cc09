/*
 * Builds strongly typed bindings for the control styles of a resource dictionary, one static
 * factory for each bound property of RadioGroupItem or QuestionFieldViewModel. Each factory
 * combines a getter lambda, an optional setter lambda and a list of change-notification handlers
 * into a TypedBinding, so values are read and written by direct property access on the typed
 * source. Every call returns a new binding, so no binding object is shared between two targets.
 * Only CreateRadioIsSelectedBinding and CreateFieldValueBinding copy the mode given in the markup.
 * All other factories leave Mode at its default, and those without a setter can only move values
 * from the view model to the view.
 */
using System.CodeDom.Compiler;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Maui.ViewModels.Controls;
using Maui.ViewModels.Wizard;

namespace Maui.Resources.Styles
{

    public partial class ControlsMobile : global::Microsoft.Maui.Controls.ResourceDictionary 
    { 
        internal static global::Microsoft.Maui.Controls.BindingBase CreateItemErrorMessageBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            // The getter returns the value paired with a flag; true tells TypedBinding the value
            // was resolved. The path is a single property on a non-null source, so no step can
            // fail and the flag is constant.
            global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.ValueTuple<string, bool>>? component = null;
            // A setter that stayed null would make the binding unable to push target changes back.
            // Here it is assigned on the next lines, so write-back works whenever the effective
            // mode allows it.
            global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, string>? setter = null;
            // Reads ErrorMessage each time the binding is applied or the source reports that
            // property as changed.
            component = (global::Maui.ViewModels.Controls.RadioGroupItem source) => { return (source.ErrorMessage, true); };
            // Runs only when the effective mode sends values from the view back to the source; for
            // example, a TwoWay target that changes its text to "x" sets ErrorMessage to "x".
            setter = (global::Maui.ViewModels.Controls.RadioGroupItem source, string value) => source.ErrorMessage = value;
            // The handler array pairs an object to watch with a property name. When that object
            // raises PropertyChanged for that name, the binding re-reads the getter. The cast in
            // the lambda is an identity cast, so the watched object is the source itself.
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, string>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>((global::Maui.ViewModels.Controls.RadioGroupItem source) => ((global::Maui.ViewModels.Controls.RadioGroupItem)source), "ErrorMessage")}
                );
        }
        internal static global::Microsoft.Maui.Controls.BindingBase CreateItemHasErrorBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.ValueTuple<bool, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>? setter = null;
            // The flag is always true because HasError is read straight from the source with no
            // intermediate object that could be null.
            component = (global::Maui.ViewModels.Controls.RadioGroupItem source) => { return (source.HasError, true); };
            setter = (global::Maui.ViewModels.Controls.RadioGroupItem source, bool value) => source.HasError = value;
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>((global::Maui.ViewModels.Controls.RadioGroupItem source) => ((global::Maui.ViewModels.Controls.RadioGroupItem)source), "HasError")}
                );
        }
        /// <summary>
        /// Binds RadioGroupItem.IsVisible; the handler listens for "IsVisible" notifications, so
        /// the view model must raise that exact name for the view to update.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateRowIsVisibleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.ValueTuple<bool, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>? setter = null;
            // Returns the current IsVisible value, so a row's visibility follows the item each
            // time the change notification fires.
            component = (global::Maui.ViewModels.Controls.RadioGroupItem source) => { return (source.IsVisible, true); };
            setter = (global::Maui.ViewModels.Controls.RadioGroupItem source, bool value) => source.IsVisible = value;
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>((global::Maui.ViewModels.Controls.RadioGroupItem source) => ((global::Maui.ViewModels.Controls.RadioGroupItem)source), "IsVisible")}
                );
        }
        /// <summary>
        /// Builds a binding with the same getter, setter and handler as CreateItemHasErrorBinding
        /// and CreateRadioHasErrorBinding. Keeping it separate means a change to one usage of
        /// HasError does not affect the others.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateIconHasErrorBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.ValueTuple<bool, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>? setter = null;
            // Same HasError read as the other two HasError factories; the three stay consistent
            // only if they are edited together.
            component = (global::Maui.ViewModels.Controls.RadioGroupItem source) => { return (source.HasError, true); };
            setter = (global::Maui.ViewModels.Controls.RadioGroupItem source, bool value) => source.HasError = value;
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>((global::Maui.ViewModels.Controls.RadioGroupItem source) => ((global::Maui.ViewModels.Controls.RadioGroupItem)source), "HasError")}
                );
        }
        internal static global::Microsoft.Maui.Controls.BindingBase CreateRadioTextBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.ValueTuple<string, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, string>? setter = null;
            component = (global::Maui.ViewModels.Controls.RadioGroupItem source) => { return (source.Text, true); };
            // Assigns the target's text back to Text when the effective mode flows toward the
            // source.
            setter = (global::Maui.ViewModels.Controls.RadioGroupItem source, string value) => source.Text = value;
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, string>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>((global::Maui.ViewModels.Controls.RadioGroupItem source) => ((global::Maui.ViewModels.Controls.RadioGroupItem)source), "Text")}
                );
        }
        /// <summary>
        /// Binds RadioGroupItem.IsSelected. It is the only RadioGroupItem factory that honours the
        /// markup's Mode, so a selection made in the view can reach the item when TwoWay is
        /// requested.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateRadioIsSelectedBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.ValueTuple<bool, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>? setter = null;
            component = (global::Maui.ViewModels.Controls.RadioGroupItem source) => { return (source.IsSelected, true); };
            // With Mode copied below set to TwoWay, a control toggling to selected calls this
            // setter with true, and the item's IsSelected becomes true.
            setter = (global::Maui.ViewModels.Controls.RadioGroupItem source, bool value) => source.IsSelected = value;
            var binding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>((global::Maui.ViewModels.Controls.RadioGroupItem source) => ((global::Maui.ViewModels.Controls.RadioGroupItem)source), "IsSelected")}
                );
            // Copies the requested mode onto the binding. Without this line a Mode set in the
            // markup would be dropped and the target's default mode used. The assignment has to
            // come after construction because the constructor takes no mode.
            binding.Mode = @extension.Mode;
            return binding;
        }
        /// <summary>
        /// Binds RadioGroupItem.HasError for the radio element; it is otherwise the same as the
        /// item and icon HasError bindings.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateRadioHasErrorBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.ValueTuple<bool, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>? setter = null;
            component = (global::Maui.ViewModels.Controls.RadioGroupItem source) => { return (source.HasError, true); };
            setter = (global::Maui.ViewModels.Controls.RadioGroupItem source, bool value) => source.HasError = value;
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>((global::Maui.ViewModels.Controls.RadioGroupItem source) => ((global::Maui.ViewModels.Controls.RadioGroupItem)source), "HasError")}
                );
        }
        /// <summary>
        /// Binds RadioGroupItem.ErrorMessage for the radio element, with the same getter, setter
        /// and handler as CreateItemErrorMessageBinding.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateRadioErrorMessageBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.ValueTuple<string, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, string>? setter = null;
            component = (global::Maui.ViewModels.Controls.RadioGroupItem source) => { return (source.ErrorMessage, true); };
            setter = (global::Maui.ViewModels.Controls.RadioGroupItem source, string value) => source.ErrorMessage = value;
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, string>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object?>?, string?>((global::Maui.ViewModels.Controls.RadioGroupItem source) => ((global::Maui.ViewModels.Controls.RadioGroupItem)source), "ErrorMessage")}
                );
        }
        /// <summary>
        /// Binds QuestionFieldViewModel.ButtonLabelWithSuffix in one direction only, because no
        /// setter is ever assigned.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateButtonLabelWithSuffixBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        { 
            global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.ValueTuple<string, bool>>? component = null;
            // This setter stays null, so even a target in TwoWay mode cannot write into
            // ButtonLabelWithSuffix.
            global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>? setter = null;
            // The label is re-read whenever the source raises PropertyChanged for
            // "ButtonLabelWithSuffix"; a change to any value it depends on shows up only if that
            // name is raised too.
            component = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => { return (source.ButtonLabelWithSuffix, true); };
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>((global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => ((global::Maui.ViewModels.Wizard.QuestionFieldViewModel)source), "ButtonLabelWithSuffix")}
                );
        }
        /// <summary>
        /// Binds the OpenSubWizardCommand ICommand to a command target. There is no setter, and the
        /// command object is handed over as it is.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateOpenSubWizardCommandBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.ValueTuple<global::System.Windows.Input.ICommand, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>? setter = null;
            // Yields whatever command instance the view model holds at evaluation time. Replacing
            // the instance updates the target only if "OpenSubWizardCommand" is raised.
            component = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => { return (source.OpenSubWizardCommand, true); };
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>((global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => ((global::Maui.ViewModels.Wizard.QuestionFieldViewModel)source), "OpenSubWizardCommand")}
                );
        }
        /// <summary>
        /// Binds the two-step path Field.Label on QuestionFieldViewModel, read-only because no
        /// setter is assigned.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldLabelBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.ValueTuple<string, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>? setter = null;
            // The null-conditional means that when Field is null the getter yields null with the
            // success flag still true. The target then receives null instead of an unresolved
            // value.
            component = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => { return (source.Field?.Label, true); };
            // Two handlers are registered. The first watches the source for "Field", so assigning
            // a new Field re-evaluates the label and moves the second subscription to it. The
            // second watches the current Field for "Label". For example, replacing Field with an
            // object whose Label is "Name" makes the first handler fire, and the target shows
            // "Name".
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>((global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => ((global::Maui.ViewModels.Wizard.QuestionFieldViewModel)source), "Field"),
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>((global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => ((global::Maui.ViewModels.Wizard.QuestionFieldViewModel)source).Field, "Label")}
                );
        }
        /// <summary>
        /// Binds QuestionFieldViewModel.FieldValue. It is the only QuestionFieldViewModel binding
        /// with both a setter and the markup's Mode, so it can carry user input back to the view
        /// model.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldValueBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.ValueTuple<string, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>? setter = null;
            component = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => { return (source.FieldValue, true); };
            // Writes the text entered in the target into FieldValue when the effective mode sends
            // values toward the source.
            setter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, string value) => source.FieldValue = value;
            var binding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>((global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => ((global::Maui.ViewModels.Wizard.QuestionFieldViewModel)source), "FieldValue")}
                );
            // Copies the requested mode, as in CreateRadioIsSelectedBinding. Removing it would
            // fall back to the target's default mode, so entered text might not reach FieldValue.
            binding.Mode = @extension.Mode;
            return binding;
        }
        internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldErrorMessageBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.ValueTuple<string, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>? setter = null;
            // Reads the message on each evaluation; an empty or null message is passed on as it
            // is, because the success flag is always true.
            component = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => { return (source.ErrorMessage, true); };
            setter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, string value) => source.ErrorMessage = value;
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>((global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => ((global::Maui.ViewModels.Wizard.QuestionFieldViewModel)source), "ErrorMessage")}
                );
        }
        /// <summary>
        /// Binds QuestionFieldViewModel.HasError with a getter and setter and the default mode.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldHasErrorBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        {
            global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.ValueTuple<bool, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>? setter = null;
            // Returns HasError straight from the source, refreshed when "HasError" is raised.
            component = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => { return (source.HasError, true); };
            setter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, bool value) => source.HasError = value;
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>((global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => ((global::Maui.ViewModels.Wizard.QuestionFieldViewModel)source), "HasError")}
                );
        }
        /// <summary>
        /// Binds QuestionFieldViewModel.HasHelp one way; the setter stays null, so the view cannot
        /// change it.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldHasHelpBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        { 
            global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.ValueTuple<bool, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>? setter = null;
            // Re-read only on a "HasHelp" notification; if the value depends on other state, that
            // name must be raised when that state changes.
            component = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => { return (source.HasHelp, true); };
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>((global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => ((global::Maui.ViewModels.Wizard.QuestionFieldViewModel)source), "HasHelp")}
                );
        }
        /// <summary>
        /// Binds ShowHelpCommand as a read-only ICommand, refreshed when "ShowHelpCommand" is
        /// raised on the source.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateShowHelpCommandBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        { 
            global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.ValueTuple<global::System.Windows.Input.ICommand, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>? setter = null;
            // Passes the current command instance to the target; invoking it and evaluating
            // whether it can run are left to the command itself.
            component = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => { return (source.ShowHelpCommand, true); };
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>((global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => ((global::Maui.ViewModels.Wizard.QuestionFieldViewModel)source), "ShowHelpCommand")}
                );
        }
        /// <summary>
        /// Binds ShowErrorCommand as a read-only ICommand with a single handler on the source.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateShowErrorCommandBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        { 
            global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.ValueTuple<global::System.Windows.Input.ICommand, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>? setter = null;
            // Yields the command held at evaluation time; with no setter, the target can never
            // replace it.
            component = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => { return (source.ShowErrorCommand, true); };
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>((global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => ((global::Maui.ViewModels.Wizard.QuestionFieldViewModel)source), "ShowErrorCommand")}
                );
        }
        /// <summary>
        /// Binds FieldUnfocusedCommand as a read-only ICommand, in the same way as the other
        /// command factories.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldUnfocusedCommandBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension @extension)
        { 
            global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.ValueTuple<global::System.Windows.Input.ICommand, bool>>? component = null;
            global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>? setter = null;
            // Re-read only when "FieldUnfocusedCommand" is raised, so a swapped command reaches
            // the target only after that notification.
            component = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => { return (source.FieldUnfocusedCommand, true); };
            return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(component, setter, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>[] {
                new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>?, string?>((global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => ((global::Maui.ViewModels.Wizard.QuestionFieldViewModel)source), "FieldUnfocusedCommand")}
                );
        }
    }
}
