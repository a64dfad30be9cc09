/*
 * Builds the binding objects for a resource dictionary of control styles, one static method per
 * binding, each taking the markup extension that requested it and returning a typed binding. Each
 * method pairs a getter delegate, an optional setter delegate and a list of property names to
 * watch, so the binding reads, writes and refreshes values without reflection. Methods 1 to 4 take
 * their source from the templated parent, which is the `CheckboxControlView` hosting a control
 * template. Methods 5 to 21 leave the source unset, so they read from the target's binding
 * context, which must be a `RadioGroupItem`. A few methods also copy Mode or Converter from the
 * extension.
 */
namespace Maui.Resources.Styles
{
    [global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Resources\\Styles\\Controls.Mobile.xaml")]
    [global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Skip)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen, Version=10.0.0.0, Culture=neutral, PublicKeyToken=null", "10.0.0.0")]
    [global::WinRT.WinRTRuntimeClassNameAttribute(@"Windows.Foundation.Collections.IMap`2<String, Object>")]
    [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.PitProVtableClasses.Maui_Resources_Styles_VariablesDesktopWinRTTypeDetails))]
    public partial class ControlsMobile : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        /// <summary>
        /// Binds a template element to the `Text` property of the `CheckboxControlView` the
        /// template is applied to. The result is a two-way capable binding: a getter for reading, a
        /// setter for writing back, and one watched property name. Nothing is cached; every call
        /// returns a new binding, so each template instance gets its own.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_1(global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension ext)
        {
            // The getter returns the value paired with a success flag. Here the flag is always
            // true, because reading `Text` from a non-null source cannot fail partway along a
            // path. For `Text` = "Accept", the binding receives ("Accept", true) and pushes
            // "Accept" to the target.
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.Views.CheckboxControlView, (string, bool)>(source => (source.Text, true));
            // With a setter present, a target change can reach `Text` whenever the effective
            // binding mode writes back to the source. Without it, those updates would have nowhere
            // to go.
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.Views.CheckboxControlView, string>((source, value) => source.Text = value);
            // The listener for the watched property is the source object itself, because the path
            // is a single step with no intermediate object.
            var __NameFuncTuple0 = new global::System.Func<global::Maui.Views.CheckboxControlView, object>(source => source);
            // Pairs the listener with the name "Text", so a PropertyChanged event for "Text" on
            // the source makes the binding read the getter again. A change event for any other
            // name does not refresh this binding.
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.Views.CheckboxControlView, object>, string>(__NameFuncTuple0, "Text");
            // Combines getter, setter and watch list into the binding, typed from
            // `CheckboxControlView` to string.
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Views.CheckboxControlView, string>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            // Resolves the source to the templated parent instead of the binding context, so the
            // template shows the hosting control's own properties whatever data context it has.
            __Binding0.Source = global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent;
            return __Binding0;
        }

        /// <summary>
        /// Follows the same pattern as `__TypedBinding_1`, but reads and writes `SubType` on the
        /// templated parent and refreshes on a change event named "SubType".
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_2(global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.Views.CheckboxControlView, (string, bool)>(source => (source.SubType, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.Views.CheckboxControlView, string>((source, value) => source.SubType = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.Views.CheckboxControlView, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.Views.CheckboxControlView, object>, string>(__NameFuncTuple0, "SubType");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Views.CheckboxControlView, string>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            __Binding0.Source = global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent;
            return __Binding0;
        }

        /// <summary>
        /// Binds to `ErrorMessage` on the templated parent, with a setter and a watch on
        /// "ErrorMessage". The value goes to the target unchanged, because no converter is
        /// attached.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_3(global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.Views.CheckboxControlView, (string, bool)>(source => (source.ErrorMessage, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.Views.CheckboxControlView, string>((source, value) => source.ErrorMessage = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.Views.CheckboxControlView, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.Views.CheckboxControlView, object>, string>(__NameFuncTuple0, "ErrorMessage");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Views.CheckboxControlView, string>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            __Binding0.Source = global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent;
            return __Binding0;
        }

        /// <summary>
        /// Reads the same `ErrorMessage` property as `__TypedBinding_3`, but applies the converter
        /// given in the markup. This lets one message drive another kind of target value.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_4(global::Microsoft.Maui.Controls.Xaml.TemplateBindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.Views.CheckboxControlView, (string, bool)>(source => (source.ErrorMessage, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.Views.CheckboxControlView, string>((source, value) => source.ErrorMessage = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.Views.CheckboxControlView, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.Views.CheckboxControlView, object>, string>(__NameFuncTuple0, "ErrorMessage");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Views.CheckboxControlView, string>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            // Copies the converter from the markup extension. If it is null, the string passes
            // through unchanged. If it is set, the target receives whatever the converter returns
            // for the message text.
            __Binding0.Converter = ext.Converter;
            __Binding0.Source = global::Microsoft.Maui.Controls.RelativeBindingSource.TemplatedParent;
            return __Binding0;
        }

        /// <summary>
        /// Binds to `HasHelp` on the `RadioGroupItem` found in the target's binding context. With
        /// no Source assigned, the binding follows whatever binding context the target inherits, so
        /// the item must be the context for the getter's cast to hold.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_5(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (bool, bool)>(source => (source.HasHelp, true));
            // The setter is null, so this binding can only flow from the item to the target. Any
            // change to the target is never written back to `HasHelp`.
            var __BindingLambdaProvider1 = (global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>)null;
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "HasHelp");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Supplies the item's `ShowHelpCommand` to a command property on the target. The binding
        /// is read-only, because no setter is given, and it refreshes when the item raises a change
        /// for "ShowHelpCommand".
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_6(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (global::System.Windows.Input.ICommand, bool)>(source => (source.ShowHelpCommand, true));
            var __BindingLambdaProvider1 = (global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.Windows.Input.ICommand>)null;
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "ShowHelpCommand");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.Windows.Input.ICommand>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Reads `HasError` from the item and carries a setter. The setter only writes back if the
        /// target property's default mode is two-way, because this method does not copy Mode from
        /// the extension.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_7(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (bool, bool)>(source => (source.HasError, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>((source, value) => source.HasError = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "HasError");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Read-only binding to `ShowErrorCommand` on the item. It refreshes on a change event
        /// named "ShowErrorCommand", so replacing the command object updates the target.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_8(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (global::System.Windows.Input.ICommand, bool)>(source => (source.ShowErrorCommand, true));
            var __BindingLambdaProvider1 = (global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.Windows.Input.ICommand>)null;
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "ShowErrorCommand");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.Windows.Input.ICommand>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Binds the item's `Text` with a setter and a watch on "Text". The binding keeps its
        /// default mode, so the target property decides whether edits flow back.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_9(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (string, bool)>(source => (source.Text, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, string>((source, value) => source.Text = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "Text");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, string>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Binds `IsSelected` on the item with both getter and setter, and takes the mode from the
        /// markup. That mode decides whether a selection made on the target is stored back on the
        /// item.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_10(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (bool, bool)>(source => (source.IsSelected, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>((source, value) => source.IsSelected = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "IsSelected");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            // Copies the mode from the extension. With TwoWay, toggling the target to true calls
            // the setter and sets `IsSelected` to true, and a later "IsSelected" change event on
            // the item pushes the new value back to the target. With Default, the target
            // property's own default mode applies.
            __Binding0.Mode = ext.Mode;
            
            return __Binding0;
        }

        /// <summary>
        /// Binds the item's `ErrorMessage` to the target, with a setter and a refresh on
        /// "ErrorMessage". No converter or mode is copied, so the string passes as is.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_11(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (string, bool)>(source => (source.ErrorMessage, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, string>((source, value) => source.ErrorMessage = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "ErrorMessage");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, string>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Another `HasError` binding on the item with the same shape as `__TypedBinding_7`. Every
        /// call returns its own binding object, so each use in the styles is bound separately.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_12(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (bool, bool)>(source => (source.HasError, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>((source, value) => source.HasError = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "HasError");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Binds the item's `Text` in the same way as `__TypedBinding_9`: getter, setter and a
        /// single watched name, with default mode.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_13(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (string, bool)>(source => (source.Text, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, string>((source, value) => source.Text = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "Text");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, string>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Binds `IsSelected` on the item, with the mode taken from the markup in the same way as
        /// `__TypedBinding_10`.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_14(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (bool, bool)>(source => (source.IsSelected, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>((source, value) => source.IsSelected = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "IsSelected");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            // As in the other `IsSelected` bindings, the markup's mode controls whether the item
            // is updated when the target changes.
            __Binding0.Mode = ext.Mode;
            
            return __Binding0;
        }

        /// <summary>
        /// Binds the item's `ErrorMessage` with a setter. It is refreshed only by a change event
        /// named "ErrorMessage".
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_15(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (string, bool)>(source => (source.ErrorMessage, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, string>((source, value) => source.ErrorMessage = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "ErrorMessage");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, string>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Binds `HasError` on the item without converter or mode from the markup, so the target
        /// receives the raw boolean.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_16(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (bool, bool)>(source => (source.HasError, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>((source, value) => source.HasError = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "HasError");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Binds `HasError` on the item through the converter named in the markup, so a boolean can
        /// drive a target of another type.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_17(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (bool, bool)>(source => (source.HasError, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>((source, value) => source.HasError = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "HasError");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            // Copies the converter from the extension. When `HasError` becomes true and the item
            // raises "HasError", the getter yields (true, true). The converter then turns true
            // into the target value, or true is passed on unchanged if the converter is null.
            __Binding0.Converter = ext.Converter;
            
            return __Binding0;
        }

        /// <summary>
        /// Plain `HasError` binding on the item. It has the same shape as `__TypedBinding_179`
        /// without the converter, so the target receives the raw boolean.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_18(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (bool, bool)>(source => (source.HasError, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>((source, value) => source.HasError = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "HasError");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Read-only binding to the item's `ShowErrorCommand`, built in the same way as
        /// `__TypedBinding_8`. Because the setter is null, nothing on the target can replace the
        /// command.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_19(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (global::System.Windows.Input.ICommand, bool)>(source => (source.ShowErrorCommand, true));
            var __BindingLambdaProvider1 = (global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.Windows.Input.ICommand>)null;
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "ShowErrorCommand");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, global::System.Windows.Input.ICommand>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Binds the item's `Text` with getter and setter, refreshed on "Text". It has the same
        /// shape as `__TypedBinding_9` and `__TypedBinding_13`.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_20(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (string, bool)>(source => (source.Text, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, string>((source, value) => source.Text = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "Text");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, string>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            
            return __Binding0;
        }

        /// <summary>
        /// Binds `IsSelected` on the item with getter and setter, and is the last of the bindings
        /// that take their mode from the markup.
        /// </summary>
        internal static global::Microsoft.Maui.Controls.BindingBase __TypedBinding_21(global::Microsoft.Maui.Controls.Xaml.BindingExtension ext)
        {
            var __BindingLambdaProvider0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, (bool, bool)>(source => (source.IsSelected, true));
            var __BindingLambdaProvider1 = new global::System.Action<global::Maui.ViewModels.Controls.RadioGroupItem, bool>((source, value) => source.IsSelected = value);
            var __NameFuncTuple0 = new global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>(source => source);
            var __BindingExpression0 = new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Controls.RadioGroupItem, object>, string>(__NameFuncTuple0, "IsSelected");
            var __Binding0 = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Controls.RadioGroupItem, bool>(__BindingLambdaProvider0, __BindingLambdaProvider1, new[] { __BindingExpression0 });
            // The mode copied here decides whether the setter ever runs. Under OneWay, the item
            // changes the target but a selection on the target never reaches `IsSelected`.
            __Binding0.Mode = ext.Mode;
            
            return __Binding0;
        }
    }
}
