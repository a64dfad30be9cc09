namespace Maui.Views.WizardSteps
{
public partial class QuestionFieldView : global::Microsoft.Maui.Controls.ContentView
{
	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding0(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.Field?.Label, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "Field"),
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source.Field
					, "Label"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.Field?.IsSensitive ?? default, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "Field"),
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source.Field
					, "IsSensitive"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> __SetterHandler = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, string value) => source.FieldValue = value;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.FieldValue, true);
#nullable enable
		var __typedBinding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "FieldValue"),
			}
		);
		__typedBinding.Mode = bindingExtension.Mode;
		return __typedBinding;
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding3(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.InputFilter, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "InputFilter"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding4(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> __SetterHandler = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, string value) => source.ErrorMessage = value;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ErrorMessage, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "ErrorMessage"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding5(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> __SetterHandler = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, bool value) => source.HasError = value;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.HasError, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "HasError"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding6(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.HasHelp, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "HasHelp"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding7(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ShowHelpCommand, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "ShowHelpCommand"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding8(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ShowErrorCommand, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "ShowErrorCommand"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding9(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.FieldUnfocusedCommand, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "FieldUnfocusedCommand"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding10(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.Field?.Label, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "Field"),
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source.Field
					, "Label"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding11(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> __SetterHandler = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, string value) => source.FieldValue = value;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.FieldValue, true);
#nullable enable
		var __typedBinding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "FieldValue"),
			}
		);
		__typedBinding.Mode = bindingExtension.Mode;
		return __typedBinding;
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding12(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.InputFilter, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "InputFilter"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding13(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> __SetterHandler = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, string value) => source.ErrorMessage = value;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ErrorMessage, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "ErrorMessage"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding14(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> __SetterHandler = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, bool value) => source.HasError = value;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.HasError, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "HasError"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding15(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.HasHelp, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "HasHelp"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding16(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ShowHelpCommand, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "ShowHelpCommand"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding17(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.ShowErrorCommand, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "ShowErrorCommand"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding18(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.FieldFocusedCommand, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "FieldFocusedCommand"),
			}
		);
	}

	internal static global::Microsoft.Maui.Controls.BindingBase @__Binding19(global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingExtension)
	{
		global::System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand> __SetterHandler = null;
#nullable disable
		global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand, bool)> __GetterHandler = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => (source.FieldUnfocusedCommand, true);
#nullable enable
		return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
			__GetterHandler,
			__SetterHandler,
			new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string>[] {
				new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object>, string> (
					static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source
					, "FieldUnfocusedCommand"),
			}
		);
	}
}
}
