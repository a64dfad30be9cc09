/*
 * Builds, in code, each kind of control a wizard question field can show, and ties its properties
 * to binding paths such as "Field.Label", "FieldValue", "HasError" and "ShowHelpCommand" instead
 * of to a typed object. Each factory creates a new control, adds its bindings and returns it typed
 * as object. No factory sets a BindingContext, so the paths resolve only against whatever context
 * the control later inherits or is given. Two-way bindings on the value properties carry user
 * edits back to that context, while labels, error and help state flow only towards the control.
 */
#nullable enable
using Binding = Microsoft.Maui.Controls.Binding;
using BindingMode = Microsoft.Maui.Controls.BindingMode;

namespace Maui.Views.WizardSteps
{
    public partial class QuestionFieldView : global::Microsoft.Maui.Controls.ContentView
    {
        /// <summary>
        /// The bindings here match CreateTextInputView line for line. Any difference between number
        /// and text entry therefore has to come from the values the context supplies, above all
        /// InputFilter, and not from this method.
        /// </summary>
        private static object CreateNumberInputView()
        {
            var inputView = new InputView();
            inputView.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
            // TwoWay is what pushes typed text back into FieldValue. With the default mode the
            // context would never see the user's edits.
            inputView.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
            inputView.SetBinding(InputView.FilterProperty, new Binding("InputFilter"));
            inputView.SetBinding(InputView.ErrorMessageProperty, new Binding("ErrorMessage"));
            inputView.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
            inputView.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
            inputView.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
            inputView.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
            // The command runs when focus leaves the control. This gives the context a hook after
            // editing ends without watching every keystroke through FieldValue.
            inputView.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
            return inputView;
        }

        /// <summary>
        /// This is a display-only variant. It has no Filter and no ErrorMessage binding, so
        /// HasError can still turn on the error state while no message text is bound from the
        /// context.
        /// </summary>
        private static object CreateReadOnlyInputView()
        {
            var inputView = new InputView();
            inputView.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
            // The masking attached property follows Field.IsSensitive, so sensitive values can be
            // hidden from session replay. Of all the factories, only this one binds it.
            inputView.SetBinding(global::Maui.LaunchDarkly.SessionReplayMask.IsMaskedProperty, new Binding("Field.IsSensitive"));
            // SetValue fixes read-only at true regardless of the context. A binding here would let
            // the context unlock editing.
            inputView.SetValue(InputView.IsReadOnlyProperty, true);
            // The binding stays TwoWay even though the control is read-only. It writes back only
            // if the control itself changes Text.
            inputView.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
            inputView.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
            inputView.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
            inputView.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
            inputView.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
            inputView.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
            return inputView;
        }

        private static object CreateTextInputView()
        {
            var inputView = new InputView();
            inputView.SetBinding(InputView.TitleProperty, new Binding("Field.Label"));
            inputView.SetBinding(InputView.TextProperty, new Binding("FieldValue", BindingMode.TwoWay));
            inputView.SetBinding(InputView.FilterProperty, new Binding("InputFilter"));
            inputView.SetBinding(InputView.ErrorMessageProperty, new Binding("ErrorMessage"));
            inputView.SetBinding(InputView.HasErrorProperty, new Binding("HasError"));
            inputView.SetBinding(InputView.HasHelpProperty, new Binding("HasHelp"));
            inputView.SetBinding(InputView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
            inputView.SetBinding(InputView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
            inputView.SetBinding(InputView.UnfocusedCommandProperty, new Binding("FieldUnfocusedCommand"));
            return inputView;
        }

        /// <summary>
        /// The checkbox binds the boolean IsFieldChecked, not FieldValue. It also has no
        /// UnfocusedCommand binding, so any unfocus handling available to the input views is absent
        /// here.
        /// </summary>
        private static object CreateCheckboxView()
        {
            var checkboxControlView = new CheckboxControlView();
            checkboxControlView.SetBinding(CheckboxControlView.TextProperty, new Binding("Field.Label"));
            checkboxControlView.SetBinding(CheckboxControlView.IsCheckedProperty, new Binding("IsFieldChecked", BindingMode.TwoWay));
            checkboxControlView.SetBinding(CheckboxControlView.ErrorMessageProperty, new Binding("ErrorMessage"));
            // SubType comes from the field definition, not from view-model state, so it changes
            // only when Field itself changes.
            checkboxControlView.SetBinding(CheckboxControlView.SubTypeProperty, new Binding("Field.SubType"));
            checkboxControlView.SetBinding(CheckboxControlView.HasErrorProperty, new Binding("HasError"));
            checkboxControlView.SetBinding(CheckboxControlView.HasHelpProperty, new Binding("HasHelp"));
            checkboxControlView.SetBinding(CheckboxControlView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
            checkboxControlView.SetBinding(CheckboxControlView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
            return checkboxControlView;
        }

        /// <summary>
        /// The counter binds only its title, subtitle and value. Error and help state are not
        /// wired, so it shows no validation feedback from the context. CounterValue flows both
        /// ways.
        /// </summary>
        private static object CreateCounterView()
        {
            var counterView = new CounterView();
            counterView.SetBinding(CounterView.TitleProperty, new Binding("Field.Label"));
            counterView.SetBinding(CounterView.SubTitleProperty, new Binding("DisplaySubTitle"));
            counterView.SetBinding(CounterView.ValueProperty, new Binding("CounterValue", BindingMode.TwoWay));
            return counterView;
        }

        private static object CreateSearchableSelectView()
        {
            var selectView = new SelectView();
            selectView.SetBinding(SelectView.TitleProperty, new Binding("Field.Label"));
            // Search and free-text entry are both driven by the context, so one factory serves
            // select fields with and without search.
            selectView.SetBinding(SelectView.IsSearchEnabledProperty, new Binding("IsSearchEnabled"));
            selectView.SetBinding(SelectView.AllowFreeTextProperty, new Binding("AllowFreeText"));
            // DisplayValue is bound without an explicit mode, so its direction follows the default
            // declared on SearchTextProperty.
            selectView.SetBinding(SelectView.SearchTextProperty, new Binding("DisplayValue"));
            selectView.SetBinding(SelectView.ItemsProperty, new Binding("DropdownOptions"));
            selectView.SetBinding(SelectView.PopularKeysProperty, new Binding("PopularOptionKeys"));
            selectView.SetBinding(SelectView.PopularHeadersProperty, new Binding("PopularOptionHeaders"));
            // The chosen item flows back into SelectedOption. Without TwoWay, a selection would
            // never reach the context.
            selectView.SetBinding(SelectView.SelectedItemProperty, new Binding("SelectedOption", BindingMode.TwoWay));
            selectView.SetBinding(SelectView.ErrorMessageProperty, new Binding("ErrorMessage"));
            selectView.SetBinding(SelectView.HasErrorProperty, new Binding("HasError"));
            selectView.SetBinding(SelectView.HasHelpProperty, new Binding("HasHelp"));
            selectView.SetBinding(SelectView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
            selectView.SetBinding(SelectView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
            return selectView;
        }

        /// <summary>
        /// The plain dropdown leaves out AllowFreeText, SearchText and both popular-option
        /// bindings. This is safe only because search is forced off below.
        /// </summary>
        private static object CreateSelectView()
        {
            var selectView = new SelectView();
            selectView.SetBinding(SelectView.TitleProperty, new Binding("Field.Label"));
            // The value is fixed rather than bound, so a context that exposes IsSearchEnabled
            // cannot turn search on for this control.
            selectView.SetValue(SelectView.IsSearchEnabledProperty, false);
            selectView.SetBinding(SelectView.ItemsProperty, new Binding("DropdownOptions"));
            selectView.SetBinding(SelectView.SelectedItemProperty, new Binding("SelectedOption", BindingMode.TwoWay));
            selectView.SetBinding(SelectView.ErrorMessageProperty, new Binding("ErrorMessage"));
            selectView.SetBinding(SelectView.HasErrorProperty, new Binding("HasError"));
            selectView.SetBinding(SelectView.HasHelpProperty, new Binding("HasHelp"));
            selectView.SetBinding(SelectView.ShowHelpCommandProperty, new Binding("ShowHelpCommand"));
            selectView.SetBinding(SelectView.ShowErrorCommandProperty, new Binding("ShowErrorCommand"));
            return selectView;
        }

        /// <summary>
        /// This control is a button that starts a nested wizard through OpenSubWizardCommand. It
        /// holds no field value and shows no error or help state.
        /// </summary>
        private static object CreateSubWizardButtonView()
        {
            var squaredButtonView = new SquaredButtonView();
            squaredButtonView.SetBinding(SquaredButtonView.TitleProperty, new Binding("Field.Label"));
            squaredButtonView.SetBinding(SquaredButtonView.IconProperty, new Binding("ButtonIcon"));
            squaredButtonView.SetBinding(SquaredButtonView.CommandProperty, new Binding("OpenSubWizardCommand"));
            return squaredButtonView;
        }

        /// <summary>
        /// Only the title is bound. Every other property of the control keeps its own default.
        /// </summary>
        private static object CreateOptionsManualView()
        {
            var optionsManualView = new OptionsManualView();
            optionsManualView.SetBinding(OptionsManualView.TitleProperty, new Binding("Field.Label"));
            return optionsManualView;
        }
    }
}
