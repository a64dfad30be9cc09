/*
 * Presents the child-relief step of a PIT/O sub-wizard as one question form and relays the user's
 * edits to the owning Wizard_SubWizardPITOUlgaDzieci, which holds every value. GetQuestionForm
 * builds the initial layout from the wizard's current values and visibility flags. SetValue writes
 * one edited field to the wizard, clears the shared cache and returns a fresh AnswerUpdate for
 * every field, because switching the radio changes which amount fields are visible. Next validates
 * only the fields that are visible and moves on only when nothing was reported. Back, EnableEdit
 * and navigation state are delegated to the wizard's _wizards object.
 */
#nullable enable
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Wizard;
using Model.WizardsWizard;

namespace Model.WizardsWizard
{
    public class QuestionForm_SubWizardPITOUlgaDzieci_PITO : AQuestionForm
    {
        private Wizard_SubWizardPITOUlgaDzieci _wizard;
        private bool _enabled;

        public QuestionForm_SubWizardPITOUlgaDzieci_PITO(Wizard_SubWizardPITOUlgaDzieci wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get
            {
                return _wizard;
            }
        }

        /// <summary>
        /// The form shows if at least one of its four questions is visible, so a form with only a
        /// blocking message is still displayed.
        /// </summary>
        public override bool Visible
        {
            get
            {
                return _wizard.P_UlgaDzieci_Visible || _wizard.P_BlokadaDodatkowychPITO_Visible || _wizard.P_BlokadaPIT28PIT36L_Visible || _wizard.P_BlokadaMalzonek_Visible;
            }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var ret = new List<QuestionDefinition>(4);
            // The first question carries five answers: two radios that share one CzyAutomatycznie
            // value, then the automatic amount, the manual amount and the deductible amount; the
            // radio values are the strings "true"/"false".
            var question = new QuestionDefinition("UlgaDzieci", _wizard.P_UlgaDzieci_DisplayText, "", _wizard.P_UlgaDzieci_Visible, 4);
            question.AddAnswer(new AnswerDefinition("Automatycznie:TAK", _wizard._p_PITO_UlgaDzieci_Automatycznie == CzyAutomatycznie.TAK ? "true" : "false", "kwota ma być obliczona automatycznie, po uzupełnieniu części E formularza PIT/O", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Automatycznie:NIE", _wizard._p_PITO_UlgaDzieci_Automatycznie == CzyAutomatycznie.NIE ? "true" : "false", "sam obliczę kwotę", AnswerType.Radio, "", false, true));
            // The automatic amount is shown only when the radio is TAK, and the manual amount
            // below only when it is NIE, so at most one of the two appears.
            question.AddAnswer(new AnswerDefinition("UlgaDzieci:UlgaAutomatyczna", _wizard._p_PITO_UlgaDzieci_UlgaAutomatyczna.ToString(FieldType.Currency), "Ulga wyliczona automatycznie:", AnswerType.Text, _wizard._p_PITO_UlgaDzieci_UlgaAutomatyczna_Wrapper?.GetHelp(), _wizard.P_UlgaDzieci_UlgaAutomatyczna_Visible, false, false));
            question.AddAnswer(new AnswerDefinition("UlgaDzieci:UlgaReczna", _wizard._p_PITO_UlgaDzieci_UlgaReczna.ToString(FieldType.Currency), "Wypisz kwotę ulgi:", AnswerType.Text, _wizard._p_PITO_UlgaDzieci_UlgaReczna_Wrapper?.GetHelp(), _wizard.P_UlgaDzieci_UlgaReczna_Visible, false, true));
            question.AddAnswer(new AnswerDefinition("UlgaDzieci:DoOdliczenia", _wizard._p_PITO_UlgaDzieci_DoOdliczenia.ToString(FieldType.Currency), "Z tego możliwe do odliczenia:", AnswerType.Text, "Ulga na dzieci jest naliczana do wysokości podatku, dlatego w przypadku, gdy kwota ulgi przewyższa kwotę podatku, wartość możliwa do odliczenia jest niższa niż wpisana kwota ulgi.\r\nOdliczenie nie przysługuje kiedy rozliczane jest wyłącznie jedno dziecko oraz dochód przekroczył 56000 zł (rozliczenie indywidualne) lub 112000 zł (rozliczenie wspólne)", false, false));
            ret.Add(question);
            // The last three questions have no answers and a 0 argument; each exists only to show
            // a message when its wizard flag is true.
            question = new QuestionDefinition("BlokadaDodatkowychPITO", "Uzupełnij część E formularza PIT/O. To pole należy uzupełniać tylko na pierwszym załączniku PIT/O", "", _wizard.P_BlokadaDodatkowychPITO_Visible, 0);
            ret.Add(question);
            question = new QuestionDefinition("BlokadaPIT28PIT36L", "Ulgi na dzieci nie wypełniają podatnicy składający załacznik PIT/O wraz z zeznaniem PIT-28 lub PIT-36L", "", _wizard.P_BlokadaPIT28PIT36L_Visible, 0);
            ret.Add(question);
            question = new QuestionDefinition("BlokadaMalzonek", "Ulgi na dzieci dla małżonka można uzupełnić tylko w przypadku rozliczenia wspólnego", "", _wizard.P_BlokadaMalzonek_Visible, 0);
            ret.Add(question);
            return ret;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is upper-cased with the Polish culture and trimmed, so "true", " True " and
            // "TRUE" all compare equal to "TRUE" below.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "Automatycznie:TAK":
                    // An empty value selects TAK whichever radio sent it; otherwise "TRUE" selects
                    // this radio and any other text selects the opposite one.
                    if (value == string.Empty)
                    {
                        _wizard._p_PITO_UlgaDzieci_Automatycznie = CzyAutomatycznie.TAK;
                    }
                    else
                    {
                        _wizard._p_PITO_UlgaDzieci_Automatycznie = (value == "TRUE") ? CzyAutomatycznie.TAK : CzyAutomatycznie.NIE;
                    }
                    break;
                case "Automatycznie:NIE":
                    if (value == string.Empty)
                    {
                        _wizard._p_PITO_UlgaDzieci_Automatycznie = CzyAutomatycznie.TAK;
                    }
                    else
                    {
                        // Example: "Automatycznie:NIE" with "true" gives NIE, and with "false"
                        // gives TAK.
                        _wizard._p_PITO_UlgaDzieci_Automatycznie = (value == "TRUE") ? CzyAutomatycznie.NIE : CzyAutomatycznie.TAK;
                    }
                    break;
                // Both the parsed amount and the text are stored; the text kept is the
                // upper-cased, trimmed form, and GetUserValue returns it.
                case "UlgaDzieci:UlgaReczna":
                    _wizard._p_PITO_UlgaDzieci_UlgaReczna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITO_UlgaDzieci_UlgaReczna_user = value;
                    break;
                default:
                    // Unknown names throw here, before the cache is cleared, so a bad name leaves
                    // the wizard state unchanged.
                    throw new FieldNotFoundException(name, this);
            }
            // The cache is cleared before the updates are built so visibility and validation read
            // the new value instead of cached results.
            _wizard._wizards.ClearCache();
            var ret = new List<AnswerUpdate>(13);
            // Every field is reported, not only the edited one, because one change can flip the
            // visibility of the amounts and validation of other fields.
            ret.Add(new AnswerUpdate("UlgaDzieci", _wizard.P_UlgaDzieci_Visible));
            ret.Add(new AnswerUpdate("Automatycznie:TAK", _wizard._p_PITO_UlgaDzieci_Automatycznie == CzyAutomatycznie.TAK ? "true" : "false", _wizard._p_PITO_UlgaDzieci_Automatycznie_Wrapper?.Validate()));
            ret.Add(new AnswerUpdate("Automatycznie:NIE", _wizard._p_PITO_UlgaDzieci_Automatycznie == CzyAutomatycznie.NIE ? "true" : "false", _wizard._p_PITO_UlgaDzieci_Automatycznie_Wrapper?.Validate()));
            ret.Add(new AnswerUpdate("UlgaDzieci:UlgaAutomatyczna", _wizard._p_PITO_UlgaDzieci_UlgaAutomatyczna.ToString(FieldType.Currency), _wizard.P_UlgaDzieci_UlgaAutomatyczna_Visible, _wizard._p_PITO_UlgaDzieci_UlgaAutomatyczna_Wrapper?.Validate()));
            ret.Add(new AnswerUpdate("UlgaDzieci:UlgaReczna", _wizard._p_PITO_UlgaDzieci_UlgaReczna.ToString(FieldType.Currency), _wizard.P_UlgaDzieci_UlgaReczna_Visible, _wizard._p_PITO_UlgaDzieci_UlgaReczna_Wrapper?.Validate()));
            ret.Add(new AnswerUpdate("UlgaDzieci:DoOdliczenia", _wizard._p_PITO_UlgaDzieci_DoOdliczenia.ToString(FieldType.Currency), _wizard._p_PITO_UlgaDzieci_DoOdliczenia_Wrapper?.Validate()));
            ret.Add(new AnswerUpdate("BlokadaDodatkowychPITO", _wizard.P_BlokadaDodatkowychPITO_Visible));
            ret.Add(new AnswerUpdate("BlokadaPIT28PIT36L", _wizard.P_BlokadaPIT28PIT36L_Visible));
            ret.Add(new AnswerUpdate("BlokadaMalzonek", _wizard.P_BlokadaMalzonek_Visible));
            return ret;
        }

        /// <summary>
        /// Only the manual amount keeps its raw text, so any other name throws.
        /// </summary>
        public override string? GetUserValue(string name)
        {
            switch (name)
            {
                case "UlgaDzieci:UlgaReczna":
                    return _wizard._p_PITO_UlgaDzieci_UlgaReczna_user;
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// The form has no sub-wizard fields, so every click name throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override bool Enabled
        {
            // The stored flag counts only while the form is visible; hiding the form disables it
            // without changing the stored value.
            get => _enabled && Visible;
            set => _enabled = value;
        }

        public override string Name
        {
            get
            {
                return "PITO";
            }
        }

        public override bool EnableEditAvailable
        {
            get
            {
                return false;
            }
        }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }

        public override bool Clicked
        {
            get
            {
                // Reference comparison: true only when this exact form instance is the one the
                // wizard holds as current.
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }

        public override Dictionary<string, string>? Next(Customization customization)
        {
            Dictionary<string, string> validateResult = new Dictionary<string, string>();
            // The manual amount is checked only when the question and the manual field are both
            // shown, so a hidden field never blocks moving on.
            if (_wizard.P_UlgaDzieci_Visible && _wizard.P_UlgaDzieci_UlgaReczna_Visible)
            {
                AddValidateResult(validateResult, "UlgaDzieci:UlgaReczna", _wizard._p_PITO_UlgaDzieci_UlgaReczna_Wrapper?.Validate());
            }
            if (_wizard.P_UlgaDzieci_Visible)
            {
                AddValidateResult(validateResult, "UlgaDzieci:DoOdliczenia", _wizard._p_PITO_UlgaDzieci_DoOdliczenia_Wrapper?.Validate());
            }
            // Anything that AddValidateResult recorded is returned to the caller and the wizard
            // does not advance; null means validation passed and Next was forwarded.
            if (validateResult.Count > 0)
            {
                return validateResult;
            }
            _wizard._wizards.Next(customization);
            return null;
        }

        public override void Back()
        {
            _wizard._wizards.Back();
        }
    }
}
