/*
 * Builds the InputView controls for the different question field kinds, each returned as a new,
 * unattached instance. Every method binds to path names resolved against the view's binding
 * context: the label from Field.Label, the answer through FieldValue, plus InputFilter, error and
 * help state, and the field's commands. The methods differ only in keyboard, masking, length cap,
 * floating point and whether the focus command is bound. A misspelled path does not throw in MAUI,
 * so a broken binding shows up only as a property that never updates.
 */
using Maui.LaunchDarkly;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
namespace Maui.Views.WizardSteps;
public partial class QuestionFieldView : ContentView {
  /// <summary>
  /// Sets no keyboard, so InputView's own default applies; like the other builders except the
  /// number and decimal ones, it binds no focus command.
  /// </summary>
  private InputView CreateTextView() { 
    var view = new InputView();
    view.SetBinding(InputView.TitleProperty, "Field.Label");
    // Masking follows each field's IsSensitive flag instead of being fixed, so the same builder
    // serves both plain and sensitive text questions.
    view.SetBinding(SessionReplayMask.IsMaskedProperty, "Field.IsSensitive");
    // TwoWay is set explicitly so that typing writes back into FieldValue as well as showing
    // changes made in the context; the other bindings use each property's default mode.
    view.SetBinding(InputView.TextProperty, new Binding() {
        Path = "FieldValue",
        Mode = BindingMode.TwoWay,
      });
    view.SetBinding(InputView.FilterProperty, "InputFilter");
    view.SetBinding(InputView.ErrorMessageProperty, "ErrorMessage");
    view.SetBinding(InputView.HasErrorProperty, "HasError");
    view.SetBinding(InputView.HasHelpProperty, "HasHelp");
    view.SetBinding(InputView.ShowHelpCommandProperty, "ShowHelpCommand");
    view.SetBinding(InputView.ShowErrorCommandProperty, "ShowErrorCommand");
    // Only leaving the field is reported here; FieldFocusedCommand is wired up just in the number
    // and decimal builders.
    view.SetBinding(InputView.UnfocusedCommandProperty, "FieldUnfocusedCommand");
    return view;
  }
  /// <summary>
  /// Numeric keyboard, but no masking binding, so IsMasked keeps its default whatever
  /// Field.IsSensitive says.
  /// </summary>
  private InputView CreateNumberView() {
    var view = new InputView();
    view.SetBinding(InputView.TitleProperty, "Field.Label");
    // SetValue fixes the keyboard for this view; unlike the bound properties, it never follows the
    // binding context.
    view.SetValue(InputView.KeyboardProperty, Keyboard.Numeric);
    view.SetBinding(InputView.TextProperty, new Binding() { Path = "FieldValue", Mode = BindingMode.TwoWay });
    view.SetBinding(InputView.FilterProperty, "InputFilter");
    view.SetBinding(InputView.ErrorMessageProperty, "ErrorMessage");
    view.SetBinding(InputView.HasErrorProperty, "HasError");
    view.SetBinding(InputView.HasHelpProperty, "HasHelp");
    view.SetBinding(InputView.ShowHelpCommandProperty, "ShowHelpCommand");
    view.SetBinding(InputView.ShowErrorCommandProperty, "ShowErrorCommand");
    // Number and decimal fields also report gaining focus, which the text, phone, Pesel and Nip
    // builders do not.
    view.SetBinding(InputView.FocusedCommandProperty, "FieldFocusedCommand");
    view.SetBinding(InputView.UnfocusedCommandProperty, "FieldUnfocusedCommand");
    return view;
  }
  /// <summary>
  /// Identical to CreateNumberView apart from the final AllowFloatingPoint flag.
  /// </summary>
  private InputView CreateDecimalView() {
    var view = new InputView();
    view.SetBinding(InputView.TitleProperty, "Field.Label");
    view.SetValue(InputView.KeyboardProperty, Keyboard.Numeric);
    view.SetBinding(InputView.TextProperty, new Binding() { Path = "FieldValue", Mode = BindingMode.TwoWay });
    view.SetBinding(InputView.FilterProperty, "InputFilter");
    view.SetBinding(InputView.ErrorMessageProperty, "ErrorMessage");
    view.SetBinding(InputView.HasErrorProperty, "HasError");
    view.SetBinding(InputView.HasHelpProperty, "HasHelp");
    view.SetBinding(InputView.ShowHelpCommandProperty, "ShowHelpCommand");
    view.SetBinding(InputView.ShowErrorCommandProperty, "ShowErrorCommand");
    view.SetBinding(InputView.FocusedCommandProperty, "FieldFocusedCommand");
    view.SetBinding(InputView.UnfocusedCommandProperty, "FieldUnfocusedCommand");
    // This single flag is what separates the decimal field from the integer one.
    view.SetValue(InputView.AllowFloatingPointProperty, true);
    return view;
  }
  /// <summary>
  /// Telephone keyboard with masking bound to Field.IsSensitive; no length cap is set, so any limit
  /// must come from InputFilter.
  /// </summary>
  private InputView CreatePhoneView() {
    var view = new InputView();
    view.SetBinding(InputView.TitleProperty, "Field.Label");
    view.SetBinding(SessionReplayMask.IsMaskedProperty, "Field.IsSensitive");
    view.SetValue(InputView.KeyboardProperty, Keyboard.Telephone);
    view.SetBinding(InputView.TextProperty, new Binding() { Path = "FieldValue", Mode = BindingMode.TwoWay });
    view.SetBinding(InputView.FilterProperty, "InputFilter");
    view.SetBinding(InputView.ErrorMessageProperty, "ErrorMessage");
    view.SetBinding(InputView.HasErrorProperty, "HasError");
    view.SetBinding(InputView.HasHelpProperty, "HasHelp");
    view.SetBinding(InputView.ShowHelpCommandProperty, "ShowHelpCommand");
    view.SetBinding(InputView.ShowErrorCommandProperty, "ShowErrorCommand");
    view.SetBinding(InputView.UnfocusedCommandProperty, "FieldUnfocusedCommand");
    return view;
  }
  /// <summary>
  /// Numeric and masked like CreateNipView, capped at 11 characters.
  /// </summary>
  private InputView CreatePeselView() {
    var view = new InputView();
    view.SetBinding(InputView.TitleProperty, "Field.Label");
    view.SetBinding(SessionReplayMask.IsMaskedProperty, "Field.IsSensitive");
    view.SetValue(InputView.KeyboardProperty, Keyboard.Numeric);
    // The cap is a fixed constant on the control, not bound, so it applies regardless of what
    // InputFilter allows.
    view.SetValue(InputView.MaxLengthProperty, 11);
    view.SetBinding(InputView.TextProperty, new Binding() { Path = "FieldValue", Mode = BindingMode.TwoWay });
    view.SetBinding(InputView.FilterProperty, "InputFilter");
    view.SetBinding(InputView.ErrorMessageProperty, "ErrorMessage");
    view.SetBinding(InputView.HasErrorProperty, "HasError");
    view.SetBinding(InputView.HasHelpProperty, "HasHelp");
    view.SetBinding(InputView.ShowHelpCommandProperty, "ShowHelpCommand");
    view.SetBinding(InputView.ShowErrorCommandProperty, "ShowErrorCommand");
    view.SetBinding(InputView.UnfocusedCommandProperty, "FieldUnfocusedCommand");
    return view;
  }
  /// <summary>
  /// Same shape as CreatePeselView, but with a lower length cap.
  /// </summary>
  private InputView CreateNipView() {
    var view = new InputView();
    view.SetBinding(InputView.TitleProperty, "Field.Label");
    view.SetBinding(SessionReplayMask.IsMaskedProperty, "Field.IsSensitive");
    view.SetValue(InputView.KeyboardProperty, Keyboard.Numeric);
    // Entry is capped at 10 characters, one fewer than in CreatePeselView.
    view.SetValue(InputView.MaxLengthProperty, 10);
    view.SetBinding(InputView.TextProperty, new Binding() { Path = "FieldValue", Mode = BindingMode.TwoWay });
    view.SetBinding(InputView.FilterProperty, "InputFilter");
    view.SetBinding(InputView.ErrorMessageProperty, "ErrorMessage");
    view.SetBinding(InputView.HasErrorProperty, "HasError");
    view.SetBinding(InputView.HasHelpProperty, "HasHelp");
    view.SetBinding(InputView.ShowHelpCommandProperty, "ShowHelpCommand");
    view.SetBinding(InputView.ShowErrorCommandProperty, "ShowErrorCommand");
    view.SetBinding(InputView.UnfocusedCommandProperty, "FieldUnfocusedCommand");
    return view;
  }
}
