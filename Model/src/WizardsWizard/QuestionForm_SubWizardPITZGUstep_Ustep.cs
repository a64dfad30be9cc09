/*
 * Drives the "Ustep" step of a sub-wizard in which the user picks a foreign country and,
 * optionally, a method for avoiding double taxation. All answers are stored on the owning
 * Wizard_SubWizardPITZGUstep, which also computes the visibility and validation that this form
 * shows. GetQuestionForm builds the questions from that state, and SetValue writes one answer
 * back. SetValue then clears the shared wizard cache and returns a fresh update for every field.
 * Next validates only the country before handing navigation to the shared wizard navigator, and
 * Back and EnableEdit are forwarded to that navigator.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using static Model.Forms.PIT_ZG;

namespace Model.WizardsWizard
{
    public class QuestionForm_SubWizardPITZGUstep_Ustep : AQuestionForm
    {
        private Wizard_SubWizardPITZGUstep _wizard;
        /// <summary>
        /// Starts false and changes only through the Enabled setter, so callers must enable the
        /// step explicitly.
        /// </summary>
        private bool _enabled = false;

        public QuestionForm_SubWizardPITZGUstep_Ustep(Wizard_SubWizardPITZGUstep wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get { return _wizard; }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Questions are added in display order: country choice, two informational rows, then
            // the form with the checkbox and two radios. Each trailing argument after Wybierz
            // comes from the wizard's matching _Visible property.
            List<QuestionDefinition> definition = new List<QuestionDefinition>(4);

            // ---------------------------------------------------------------- Wybierz
            QuestionDefinition q_wybierz = new QuestionDefinition(
            name              : "Wybierz",
            displayText             : "Wybierz kraj, którego dotyczy rozliczenie podatku zagranicznego",
            help              : "",
            1
            ) ;

            // ---------------------------------------------------------------- Wybierz:Kraj
            AnswerDefinition a_ustep_wybierz_kraj = new AnswerDefinition(
            name              : "Wybierz:Kraj",
            value             : _wizard._p_Ustep_Wybierz_Kraj,
            displayText          : "Wybierz kraj:",
            answerType              : AnswerType.ComboBox               ,
            help              : "").SetSelectControlType(FieldType.SelectKrajNonPL) ;
            // The combo box is restricted to the non-Polish country select type, and its value is
            // the country string stored on the wizard.
            q_wybierz.AddAnswer(a_ustep_wybierz_kraj);
            definition.Add(q_wybierz);

            // ---------------------------------------------------------------- WylaczenieZProgresja
            QuestionDefinition q_WylaczenieZProgresja = new QuestionDefinition(
            name              : "WylaczenieZProgresja",
            displayText             : "Wybrany kraj stosuje metodę wyłączenia z progresją",
            help              : "",
            _wizard.P_WylaczenieZProgresja_Visible) ;
            definition.Add(q_WylaczenieZProgresja);

            // ---------------------------------------------------------------- OdliczenieProporcjonalne
            QuestionDefinition q_OdliczenieProporcjonalne = new QuestionDefinition(
            name              : "OdliczenieProporcjonalne",
            displayText             : "Wybrany kraj stosuje metodę odliczenia proporcjonalnego",
            help              : "",
            _wizard.P_OdliczenieProporcjonalne_Visible) ;
            definition.Add(q_OdliczenieProporcjonalne);

            // ---------------------------------------------------------------- Formularz
            QuestionDefinition q_formularz = new QuestionDefinition(
            name              : "Formularz",
            displayText             : "",
            help              : "",
            _wizard.P_Formularz_Visible) ;

            // ---------------------------------------------------------------- Formularz:PodamSamodzielnie
            AnswerDefinition a_ustep_formularz_podam = new AnswerDefinition(
            name              : "Formularz:PodamSamodzielnie",
            value             : _wizard._p_Ustep_Formularz_PodamSamodzielnie.ToString(),
            displayText          : "chcę sam wybrać metodę unikania podwójnego opodatkowania",
            answerType              : AnswerType.Checkbox,
            help              : _wizard._p_Ustep_Formularz_PodamSamodzielnie_Wrapper?.GetHelp());
            q_formularz.AddAnswer(a_ustep_formularz_podam);

            // ---------------------------------------------------------------- Formularz:Wybieram
            AnswerDefinition a_ustep_formularz_wybieram_8 = new AnswerDefinition(
            name              : "Wybieram:8",
            value             : _wizard._p_Ustep_Formularz_Wybieram == P_6_Ustep_radio.Option_8 ? "true" : "false",
            displayText          : "wybieram metodę wyłączenia z progresją",
            answerType              : AnswerType.Radio,
            help              : "",
            _wizard.P_Formularz_Wybieram_Visible);
            q_formularz.AddAnswer(a_ustep_formularz_wybieram_8);

            // ---------------------------------------------------------------- Formularz:Wybieram
            AnswerDefinition a_ustep_formularz_wybieram_9 = new AnswerDefinition(
            name              : "Wybieram:9",
            value             : _wizard._p_Ustep_Formularz_Wybieram == P_6_Ustep_radio.Option_9 ? "true" : "false",
            displayText          : "wybieram metodę odliczenia proporcjonalnego",
            answerType              : AnswerType.Radio,
            help              : "",
            _wizard.P_Formularz_Wybieram_Visible);
            q_formularz.AddAnswer(a_ustep_formularz_wybieram_9);
            definition.Add(q_formularz);

            return definition;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is trimmed and uppercased with Polish casing before dispatch, so the country
            // is stored uppercase and the comparisons below test "TRUE". A null value throws here,
            // before any field changes.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "Wybierz:Kraj":
                    _wizard._p_Ustep_Wybierz_Kraj = value;
                    break;

                case "Formularz:PodamSamodzielnie":
                    // bool.Parse ignores case, so the uppercased "TRUE" or "FALSE" parses. Any
                    // other text, including an empty string, throws a FormatException and leaves
                    // the field unchanged.
                    _wizard._p_Ustep_Formularz_PodamSamodzielnie = bool.Parse(value);
                    break;

                case "Wybieram:8":
                    // An empty value clears the choice to None.
                    if (value == string.Empty)
                    {
                        _wizard._p_Ustep_Formularz_Wybieram = P_6_Ustep_radio.None;
                        break;
                    }
                    // Any non-empty value other than "TRUE" selects the other option. For example,
                    // "false" sent for Wybieram:8 stores Option_9, so unchecking one radio selects
                    // its partner.
                    _wizard._p_Ustep_Formularz_Wybieram = value == "TRUE" ? P_6_Ustep_radio.Option_8 : P_6_Ustep_radio.Option_9;
                    break;

                case "Wybieram:9":
                    if (value == string.Empty)
                    {
                        _wizard._p_Ustep_Formularz_Wybieram = P_6_Ustep_radio.None;
                        break;
                    }
                    _wizard._p_Ustep_Formularz_Wybieram = value == "TRUE" ? P_6_Ustep_radio.Option_9 : P_6_Ustep_radio.Option_8;
                    break;

                default:
                    // Unknown field names throw before the cache is cleared, so a bad name leaves
                    // all state untouched.
                    throw new FieldNotFoundException(name, this);
            }
            // The cache is cleared after the write and before the updates below read the wizard's
            // derived visibility and validation properties.
            _wizard._wizards.ClearCache();

            // Every field is returned after any single change, because one answer can switch the
            // visibility or validation of the others. The list holds eight updates, in the same
            // order as GetQuestionForm.
            List<AnswerUpdate> result = new List<AnswerUpdate>(9);

            result.Add(new AnswerUpdate("Wybierz"));
            result.Add(new AnswerUpdate("Wybierz:Kraj", _wizard._p_Ustep_Wybierz_Kraj, _wizard._p_Ustep_Wybierz_Kraj_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("WylaczenieZProgresja", _wizard.P_WylaczenieZProgresja_Visible));
            result.Add(new AnswerUpdate("OdliczenieProporcjonalne", _wizard.P_OdliczenieProporcjonalne_Visible));
            result.Add(new AnswerUpdate("Formularz", _wizard.P_Formularz_Visible));
            result.Add(new AnswerUpdate("Formularz:PodamSamodzielnie", _wizard._p_Ustep_Formularz_PodamSamodzielnie.ToString(), _wizard._p_Ustep_Formularz_PodamSamodzielnie_Wrapper?.Validate()));
            // These two entries repeat the value encoding from GetQuestionForm, so both radios
            // report consistent states after a change.
            result.Add(new AnswerUpdate("Wybieram:8", _wizard._p_Ustep_Formularz_Wybieram == P_6_Ustep_radio.Option_8 ? "true" : "false", _wizard.P_Formularz_Wybieram_Visible, _wizard._p_Ustep_Formularz_Wybieram_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Wybieram:9", _wizard._p_Ustep_Formularz_Wybieram == P_6_Ustep_radio.Option_9 ? "true" : "false", _wizard.P_Formularz_Wybieram_Visible, _wizard._p_Ustep_Formularz_Wybieram_Wrapper?.Validate()));

            return result;
        }

        public override string GetUserValue(string name)
        {
            // This form has no user-value fields, so every name is rejected.
            throw new FieldNotFoundException(name, this);
        }

        public override void SubWizardClick(string field)
        {
            // This form opens no nested sub-wizards, so every click is rejected.
            throw new FieldNotFoundException(field, this);
        }

        public override string Name
        {
            get
            {
                return "Ustep";
            }
        }

        public override bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
            }
        }

        public override bool Clicked
        {
            get
            {
                // Reference comparison: the step counts as clicked only while the navigator's
                // current class model is this exact instance.
                return (this == _wizard._wizards.GetCurrentClassModel());
            }
        }


        public override Dictionary<string, string> Next(Customization customization)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            // Only the country is checked before moving on. The method choice fields are not
            // validated here.
            AddValidateResult(result, "Wybierz:Kraj", _wizard._p_Ustep_Wybierz_Kraj_Wrapper?.Validate());
            
            // If validation adds any entry, the errors go back to the caller and navigation does
            // not advance. On success the method returns null.
            if (result.Count > 0)
            {
                return result;
            }

            _wizard._wizards.Next(customization);
            return null;
        }

        public override void Back()
        {
            _wizard._wizards.Back();
        }

        public override bool EnableEditAvailable
        {
            get
            {
                // Reports that edit is not offered for this step, although EnableEdit still
                // forwards to the navigator if called.
                return false;
            }
        }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
