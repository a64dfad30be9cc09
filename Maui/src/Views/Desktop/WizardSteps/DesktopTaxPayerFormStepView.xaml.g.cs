namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Компонент формы плательщика.
/// </summary>
public partial class DesktopTaxPayerFormStepView : global::Maui.Views.WizardSteps.BaseWizardFlowView
{
    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateErrorDialogMessageBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, string> setter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source, string value) => source.Inner.ErrorDialogMessage = value;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (string, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Inner.ErrorDialogMessage, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, string>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Inner"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner, "ErrorDialogMessage")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateHasErrorBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool> setter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source, bool value) => source.Inner.HasError = value;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (bool, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Inner.HasError, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Inner"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner, "HasError")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateIsReadOnlyBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool> setter = null;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (bool, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.IsReadOnly, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "IsReadOnly")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateSpanBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, int> setter = null;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (int, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Span, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, int>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Span")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateIsFieldVisibleBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool> setter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source, bool value) => source.Inner.IsFieldVisible = value;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (bool, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Inner.IsFieldVisible, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Inner"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner, "IsFieldVisible")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateLabelBinding1(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, string> setter = null;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (string, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Inner.Field?.Label, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, string>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Inner"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner, "Field"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner.Field, "Label")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateIsFieldCheckedBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool> setter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source, bool value) => source.Inner.IsFieldChecked = value;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (bool, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Inner.IsFieldChecked, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Inner"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner, "IsFieldChecked")}) { Mode = extension.Mode };
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateSubTypeBinding(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, global::ApplicationLogic.Enums.FieldSubType> setter = null;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (global::ApplicationLogic.Enums.FieldSubType, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Inner.Field?.SubType ?? default(global::ApplicationLogic.Enums.FieldSubType), true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, global::ApplicationLogic.Enums.FieldSubType>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Inner"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner, "Field"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner.Field, "SubType")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateErrorDialogMessageBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, string> setter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source, string value) => source.Inner.ErrorDialogMessage = value;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (string, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Inner.ErrorDialogMessage, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, string>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Inner"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner, "ErrorDialogMessage")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateHasErrorBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool> setter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source, bool value) => source.Inner.HasError = value;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (bool, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Inner.HasError, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Inner"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner, "HasError")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateIsReadOnlyBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool> setter = null;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (bool, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.IsReadOnly, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "IsReadOnly")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateSpanBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, int> setter = null;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (int, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Span, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, int>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Span")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateIsFieldVisibleBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool> setter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source, bool value) => source.Inner.IsFieldVisible = value;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (bool, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Inner.IsFieldVisible, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, bool>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Inner"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner, "IsFieldVisible")});
    }

    internal static global::Microsoft.Maui.Controls.BindingBase
    CreateLabelBinding2(global::Microsoft.Maui.Controls.Xaml.BindingExtension extension)
    {
        global::System.Action<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, string> setter = null;
        global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, (string, bool)> getter = static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (source.Inner.Field?.Label, true);
        return new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, string>(getter, setter, new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>[]{new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source, "Inner"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner, "Field"), new global::System.Tuple<global::System.Func<global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel, object>, string>(static (global::Maui.Platforms.Windows.ViewModels.Steps.DesktopTaxPayerFieldViewModel source) => (object)source.Inner.Field, "Label")});
    }
}
