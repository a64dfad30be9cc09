/*
 * Builds the binding objects that connect this view's controls to a QuestionFieldViewModel, with
 * one static factory for each bound target. Each factory combines three parts: a getter lambda
 * that reads one view-model property and pairs it with a true success flag, a null setter so
 * values flow only from view model to view, and an array of (source selector, property name)
 * pairs. That array tells the binding which objects to watch for PropertyChanged and which names
 * to react to. The Second factories repeat a path for another control, and the self binding passes
 * the whole view model down unchanged. The factories keep no state, so each call builds an
 * independent binding.
 */
using ApplicationLogic.Enums;
using Maui.ViewModels.Wizard;
using System.Windows.Input;

namespace Maui.Views.WizardSteps;

public partial class QuestionFieldView : global::Microsoft.Maui.Controls.ContentView
{
    /// <summary>
    /// Factory for the ButtonIcon path. The value stays typed as IconType from getter to binding,
    /// so no reflection lookup by path string is needed to read it.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateButtonIconBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        // The setter is left null, so the binding has no way to write a target value back into
        // ButtonIcon and works one-way, from view model to view.
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::ApplicationLogic.Enums.IconType> s = null;
        // The success flag is always true, so whatever ButtonIcon holds, the enum's default
        // included, is applied to the target rather than a fallback value.
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::ApplicationLogic.Enums.IconType, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ButtonIcon, true);
        // The single handler entry means: listen on the view model itself for PropertyChanged
        // naming ButtonIcon, then run the getter again. A notification for any other property name
        // leaves this target untouched.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::ApplicationLogic.Enums.IconType>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "ButtonIcon")});
    }

    /// <summary>
    /// Factory for the OpenSubWizardCommand path, which hands an ICommand object to the target.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateOpenSubWizardCommandBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand> s = null;
        // The command is read again only when a change is announced. If OpenSubWizardCommand is
        // replaced without raising PropertyChanged for that name, the target keeps the old
        // command.
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.OpenSubWizardCommand, true);
        // The view model is the only object watched, and only for the OpenSubWizardCommand name.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "OpenSubWizardCommand")});
    }

    /// <summary>
    /// Factory for the two-step Field.Label path, the one nested path in this file.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldLabelBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> s = null;
        // Field?.Label turns a null Field into a null label. The success flag is still true, so
        // the target receives null instead of the read throwing or a fallback being used.
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.Field?.Label, true);
        // The two handler entries form a chain. The first listens on the view model for Field, and
        // the second listens on whatever Field currently is for Label. The text therefore follows
        // both a swapped Field and a changed Label. While Field is null, the second selector
        // yields null and there is no object to watch for Label.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "Field"), new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source.Field, "Label")});
    }

    /// <summary>
    /// Same ButtonIcon binding as CreateButtonIconBinding, built anew for a second place in the view that binds the
    /// same path. Each call returns its own instance, because one binding object serves one target.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateButtonIconSecondBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        // The setter is null here as well, so this copy is one-way just like the first.
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::ApplicationLogic.Enums.IconType> s = null;
        // This getter must stay in step with the one in CreateButtonIconBinding. If only one of
        // the two paths is changed, the two targets show different icons for the same view model.
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::ApplicationLogic.Enums.IconType, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ButtonIcon, true);
        // This copy has its own handler array, so each target subscribes to ButtonIcon changes
        // separately.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::ApplicationLogic.Enums.IconType>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "ButtonIcon")});
    }

    /// <summary>
    /// Same OpenSubWizardCommand binding as CreateOpenSubWizardCommandBinding, built for a second target.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateOpenSubWizardCommandSecondBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand> s = null;
        // The command is read the same way as in the first OpenSubWizardCommand factory, so both
        // targets get the same ICommand instance whenever it changes.
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.OpenSubWizardCommand, true);
        // Only the view model's OpenSubWizardCommand notification refreshes this target.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "OpenSubWizardCommand")});
    }

    /// <summary>
    /// Same Field.Label binding as CreateFieldLabelBinding, with the same two watched steps, built for a second target.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldLabelSecondBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> s = null;
        // A null Field gives a null label here too, so both label targets behave the same when the
        // field is missing.
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.Field?.Label, true);
        // The handler chain keeps both steps (Field on the view model, then Label on Field).
        // Dropping the second entry would leave this label stale when only Label changes.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "Field"), new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source.Field, "Label")});
    }

    /// <summary>
    /// Factory for IconVerticalOption, which passes a LayoutOptions value to the target.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateIconVerticalOptionBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::Microsoft.Maui.Controls.LayoutOptions> s = null;
        // LayoutOptions is a struct, so the getter always returns a value. A view model that never
        // assigns it yields the struct's default value.
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::Microsoft.Maui.Controls.LayoutOptions, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.IconVerticalOption, true);
        // The target is refreshed only by a PropertyChanged that names IconVerticalOption.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::Microsoft.Maui.Controls.LayoutOptions>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "IconVerticalOption")});
    }

    /// <summary>
    /// Factory for HasHelp, a bool path. Both true and false are applied directly, because the
    /// success flag is always true.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateHasHelpSecondBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> s = null;
        // The tuple's first bool is the HasHelp value and the second is the success flag. These
        // are two different things despite having the same type.
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.HasHelp, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "HasHelp")});
    }

    /// <summary>
    /// Factory for ShowHelpCommand, built the same way as the other command bindings.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateShowHelpCommandSecondBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand> s = null;
        // A null ShowHelpCommand is passed to the target as null, since nothing here substitutes a
        // default command.
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ShowHelpCommand, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "ShowHelpCommand")});
    }

    /// <summary>
    /// Factory for the ShowErrorWarning flag.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateShowErrorWarningBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> s = null;
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ShowErrorWarning, true);
        // The target updates only when the view model raises PropertyChanged for ShowErrorWarning.
        // If the flag is computed from other state without raising that notification, the target
        // keeps showing the earlier value.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "ShowErrorWarning")});
    }

    /// <summary>
    /// Factory for ShowErrorCommand, which reads the command straight from the view model.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateShowErrorCommandSecondBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand> s = null;
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ShowErrorCommand, true);
        // The handler watches the view model for the ShowErrorCommand name alone.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "ShowErrorCommand")});
    }

    /// <summary>
    /// Binds the target to the view model object itself, for example so a child element receives
    /// this QuestionFieldViewModel as its own context.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateSelfBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        // The getter returns its input unchanged, and default supplies a null setter. The empty
        // handler array means no PropertyChanged is watched, so the target changes only when the
        // binding's source object is replaced.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::Maui.ViewModels.Wizard.QuestionFieldViewModel>(static source => (source, true), default, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[0]);
    }

    /// <summary>
    /// Factory for the ShowHelpColumn flag.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateShowHelpColumnBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> s = null;
        // The value is read straight from ShowHelpColumn with no null step, because the path
        // starts at the view model.
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ShowHelpColumn, true);
        // A single handler on the view model refreshes this target when ShowHelpColumn is
        // announced as changed.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "ShowHelpColumn")});
    }

    /// <summary>
    /// Same ShowErrorWarning binding as CreateShowErrorWarningBinding, built for a second target in the view.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.BindingBase CreateShowErrorWarningSecondBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> s = null;
        // This getter must match the one in CreateShowErrorWarningBinding so that both targets
        // agree on the same flag.
        global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool, bool)> t = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ShowErrorWarning, true);
        // This copy subscribes separately for ShowErrorWarning, so one notification refreshes both
        // targets.
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(t!, s, new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>[]{new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>?, string?>(static source => source, "ShowErrorWarning")});
    }
}
