namespace Maui.Views.WizardSteps
{
[global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Views\\WizardSteps\\QuestionFieldView.xaml")]
[global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Skip)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen, Version=10.0.0.0, Culture=neutral, PublicKeyToken=null", "10.0.0.0")]
[global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.Data.INotifyPropertyChanged")]
[global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.PitProVtableClasses.Maui_Views_Desktop_WizardSteps_TwojEpitCredentialsFormViewWinRTTypeDetails))]
public partial class QuestionFieldView : global::Microsoft.Maui.Controls.ContentView
{
    internal static global::Microsoft.Maui.Controls.BindingBase CreateLabelBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (string value, bool notifyChanges) result = (source.Field?.Label, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "Field")
          ,
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source.Field,
            "Label")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldValueBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> setter = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, string value) =>
        {
          source.FieldValue = value;
        }
      ;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (string value, bool notifyChanges) result = (source.FieldValue, true);
        return result;
      }
      ;
      global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> binding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "FieldValue")
        }
        );
      binding.Mode = extension.Mode;
      return binding;
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateInputFilterBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (string value, bool notifyChanges) result = (source.InputFilter, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "InputFilter")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateErrorMessageBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> setter = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, string value) =>
        {
          source.ErrorMessage = value;
        }
      ;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (string value, bool notifyChanges) result = (source.ErrorMessage, true);
        return result;
      }
      ;
      global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> binding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "ErrorMessage")
        }
        );
      return binding;
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateHasErrorBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> setter = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, bool value) =>
        {
          source.HasError = value;
        }
      ;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (bool value, bool notifyChanges) result = (source.HasError, true);
        return result;
      }
      ;
      global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> binding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "HasError")
        }
        );
      return binding;
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateHasHelpBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (bool value, bool notifyChanges) result = (source.HasHelp, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "HasHelp")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateShowHelpCommandBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (global::System.Windows.Input.ICommand value, bool notifyChanges) result = (source.ShowHelpCommand, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "ShowHelpCommand")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateShowErrorCommandBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (global::System.Windows.Input.ICommand value, bool notifyChanges) result = (source.ShowErrorCommand, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "ShowErrorCommand")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldUnfocusedCommandBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (global::System.Windows.Input.ICommand value, bool notifyChanges) result = (source.FieldUnfocusedCommand, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "FieldUnfocusedCommand")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateLabelBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (string value, bool notifyChanges) result = (source.Field?.Label, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "Field"),
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source.Field,
            "Label")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreatePasswordVisibilityBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (bool value, bool notifyChanges) result = (source.Field?.IsSensitive ?? false, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "Field"),
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source.Field,
            "IsSensitive")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldValueBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> setter = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, string value) =>
        {
          source.FieldValue = value;
        }
      ;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (string value, bool notifyChanges) result = (source.FieldValue, true);
        return result;
      }
      ;
      global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> binding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "FieldValue")
        }
        );
      binding.Mode = extension.Mode;
      return binding;
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateHasErrorBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> setter = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, bool value) =>
        {
          source.HasError = value;
        }
      ;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (bool value, bool notifyChanges) result = (source.HasError, true);
        return result;
      }
      ;
      global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool> binding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "HasError")
        }
        );
      return binding;
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateHasHelpBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (bool value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (bool value, bool notifyChanges) result = (source.HasHelp, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, bool>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "HasHelp")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateShowHelpCommandBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (global::System.Windows.Input.ICommand value, bool notifyChanges) result = (source.ShowHelpCommand, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "ShowHelpCommand")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateShowErrorCommandBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (global::System.Windows.Input.ICommand value, bool notifyChanges) result = (source.ShowErrorCommand, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "ShowErrorCommand")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldUnfocusedCommandBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (global::System.Windows.Input.ICommand value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (global::System.Windows.Input.ICommand value, bool notifyChanges) result = (source.FieldUnfocusedCommand, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, global::System.Windows.Input.ICommand>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "FieldUnfocusedCommand")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateLabelBinding3(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (string value, bool notifyChanges) result = (source.Field?.Label, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "Field"),
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source.Field,
            "Label")
        }
            );
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateFieldValueBinding3(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> setter = static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source, string value) =>
        {
          source.FieldValue = value;
        }
      ;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (string value, bool notifyChanges) result = (source.FieldValue, true);
        return result;
      }
      ;
      global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string> binding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "FieldValue")
        }
        );
      binding.Mode = extension.Mode;
      return binding;
    }

    internal static global::Microsoft.Maui.Controls.BindingBase CreateInputFilterBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
      System.Action<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>? setter = default;
      global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, (string value, bool notifyChanges)> getter = (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) =>
      {
        (string value, bool notifyChanges) result = (source.InputFilter, true);
        return result;
      }
      ;
      return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, string>(
        getter,
        setter
        ,
        // Path listeners,
        new global::System.Tuple<global::System.Func<global::Maui.ViewModels.Wizard.QuestionFieldViewModel, object?>, string?>[] {
          new(
            static (global::Maui.ViewModels.Wizard.QuestionFieldViewModel source) => source,
            "InputFilter")
        }
            );
    }
}
}
