/*
 * Builds the bindings for the view's properties on SendAndPrintPersonViewModel: each static
 * factory takes a Binding markup extension and returns a TypedBinding that reads one view-model
 * member through a lambda instead of a string path. Each binding's getter reads the member. Its
 * optional setter writes the member back, and its single handler entry listens on the view model
 * itself for PropertyChanged with that member's name. IsConfirmed, EntryStatus, Details,
 * IncomeText and IncomeError can be written back. DisplayName, Role, HasPartner, IncomeLabel,
 * IsLoadIncomeVisible, Hint and the two commands are read-only. The factories share no state and
 * each call returns a new binding instance.
 */
namespace Maui.Views.Desktop.WizardSteps;

using Microsoft.Maui.Controls;
using global::Maui.Platforms.Windows.ViewModels.Steps;

public partial class DesktopSendAndPrintPersonView : ContentView
{
    /// <summary>
    /// Writable IsConfirmed binding: the setter lets the target store its value in
    /// source.IsConfirmed. The extension argument is not read, so the mode falls back to the target
    /// property's default.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateIsConfirmedBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        // The getter's tuple flag is always true, so the binding never reports the value as
        // unavailable. The handler pairs the source with the name "IsConfirmed", so the target
        // refreshes only when the view model raises PropertyChanged with exactly that name.
        // Renaming the property means changing both the lambda and this string, because the
        // compiler does not check the string.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, bool>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.IsConfirmed, true), (global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source, bool value) => { source.IsConfirmed = value; }, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "IsConfirmed") } );
    }
    /// <summary>
    /// Binds the SendAndPrintStatus enum value, and the setter lets the target assign a status back
    /// onto the view model.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateEntryStatusBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        // No converter from the markup is attached, so the target receives the raw enum value.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, global::SharedInterface.Enums.SendAndPrintStatus>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.EntryStatus, true), (global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source, global::SharedInterface.Enums.SendAndPrintStatus value) => { source.EntryStatus = value; }, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "EntryStatus") } );
    }
    /// <summary>
    /// DisplayName is read-only here: the setter argument is default (null), so a change made on
    /// the target side is not written back.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateDisplayNameBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        // A null DisplayName still counts as a successful read because the tuple's flag is fixed
        // at true, so the target receives null.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.DisplayName, true), default(System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "DisplayName") } );
    }
    /// <summary>
    /// Role follows the same read-only pattern as DisplayName, with one getter, no setter and one
    /// PropertyChanged handler for "Role".
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateRoleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.Role, true), default(System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "Role") } );
    }
    /// <summary>
    /// This binding and the ones in CreateIsConfirmedBinding and CreateIsConfirmedThirdBinding target the same property, but they are separate
    /// instances for separate elements. A change to IsConfirmed refreshes all three.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateIsConfirmedSecondBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        // Returns a fresh instance on every call with the same getter, setter and "IsConfirmed"
        // handler as the other IsConfirmed factories, so its target can write the flag back too.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, bool>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.IsConfirmed, true), (global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source, bool value) => { source.IsConfirmed = value; }, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "IsConfirmed") } );
    }
    /// <summary>
    /// Details is writable: the setter stores whatever string the target pushes, an empty string
    /// included, with no check in this binding.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateDetailsBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.Details, true), (global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source, string value) => { source.Details = value; }, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "Details") } );
    }
    /// <summary>
    /// HasPartner is exposed read-only. CreateHasPartnerSecondBinding builds an identical binding
    /// for another element, so both refresh on the same "HasPartner" notification.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateHasPartnerBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, bool>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.HasPartner, true), default(System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, bool>), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "HasPartner") } );
    }
    /// <summary>
    /// Like its two siblings, this factory ignores the extension argument, so none of the three
    /// IsConfirmed bindings picks up Mode or Converter from the markup.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateIsConfirmedThirdBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, bool>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.IsConfirmed, true), (global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source, bool value) => { source.IsConfirmed = value; }, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "IsConfirmed") } );
    }
    /// <summary>
    /// Built anew per call, the same as CreateHasPartnerBinding. With no setter, even a two-way
    /// target cannot change HasPartner through it.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateHasPartnerSecondBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, bool>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.HasPartner, true), default(System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, bool>), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "HasPartner") } );
    }
    /// <summary>
    /// IncomeLabel is read-only text, and the view model must raise PropertyChanged for
    /// "IncomeLabel" before a new label reaches the target.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateIncomeLabelBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.IncomeLabel, true), default(System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "IncomeLabel") } );
    }
    /// <summary>
    /// IncomeText is the one writable binding whose direction is set in markup. For example,
    /// Mode=TwoWay makes each change on the target call the setter and store the text in
    /// source.IncomeText, while Mode=OneWay leaves the setter unused.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateIncomeTextBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        var binding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.IncomeText, true), (global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source, string value) => { source.IncomeText = value; }, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "IncomeText") } ) {
            // If the markup sets no Mode, extension.Mode is BindingMode.Default and the target
            // property's default mode decides.
            Mode = extension.Mode
        };
        // Converter and the other extension settings are not copied, so only Mode carries over
        // from the markup to this binding.
        return binding;
    }
    /// <summary>
    /// Exposes CommitIncomeCommand as a read-only ICommand. The target reads the command object,
    /// and a replaced command is picked up only when PropertyChanged is raised for
    /// "CommitIncomeCommand".
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateCommitIncomeCommandBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, global::System.Windows.Input.ICommand>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.CommitIncomeCommand, true), default(System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, global::System.Windows.Input.ICommand>), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "CommitIncomeCommand") } );
    }
    /// <summary>
    /// Read-only bool, so IsLoadIncomeVisible can only flow from the view model to the target,
    /// never back.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateIsLoadIncomeVisibleBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, bool>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.IsLoadIncomeVisible, true), default(System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, bool>), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "IsLoadIncomeVisible") } );
    }
    /// <summary>
    /// Same read-only command pattern as CreateCommitIncomeCommandBinding, applied to
    /// LoadIncomeCommand.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateLoadIncomeCommandBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, global::System.Windows.Input.ICommand>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.LoadIncomeCommand, true), default(System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, global::System.Windows.Input.ICommand>), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "LoadIncomeCommand") } );
    }
    /// <summary>
    /// IncomeError binding without a converter: the target gets the raw string, and under a two-way
    /// mode the setter writes a string back into IncomeError.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateIncomeErrorBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.IncomeError, true), (global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source, string value) => { source.IncomeError = value; }, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "IncomeError") } );
    }
    /// <summary>
    /// Uses the same getter, setter and "IncomeError" handler as CreateIncomeErrorBinding, so both
    /// targets refresh together when IncomeError changes.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateConvertedIncomeErrorBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        // This is the only factory that copies Converter from the markup. The converter turns the
        // error string into whatever the target needs, and the plain IncomeError binding in CreateIncomeErrorBinding
        // passes the string through unchanged.
        var binding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.IncomeError, true), (global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source, string value) => { source.IncomeError = value; }, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "IncomeError") } ) {
            // If the markup names no converter, extension.Converter is null, and this binding then
            // carries the same value as the one from CreateIncomeErrorBinding.
            Converter = extension.Converter
        };
        // Mode is not copied, so the converted binding uses the target property's default mode.
        return binding;
    }
    /// <summary>
    /// Hint is read-only, and with no converter copied from the markup, a null Hint reaches the
    /// target as null.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateHintBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension) {
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => (source.Hint, true), default(System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, string>), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel, object?>, string?>[] { new((global::Maui.Platforms.Windows.ViewModels.Steps.SendAndPrintPersonViewModel source) => source, "Hint") } );
    }
}
