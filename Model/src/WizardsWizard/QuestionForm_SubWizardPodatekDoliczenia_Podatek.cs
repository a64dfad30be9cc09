/*
 * Builds a single question of six answers from the owning sub-wizard's properties, which read and
 * write the shared wrappers, so the form itself keeps only its wizard reference and an enabled
 * flag. When an answer is edited, SetValue normalizes the text, writes that one field, clears the
 * shared cache, and returns updates for the question and all six answers so that derived
 * visibility and the total are refreshed. Next validates the visible fields and then either
 * returns the errors or advances the shared wizard. Back and EnableEdit pass straight through to
 * that shared wizard.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
    /// <summary>
    /// The single question form of the additions sub-wizard: the three amounts, two descriptions
    /// and a read-only total.
    /// </summary>
    public class QuestionForm_SubWizardPodatekDoliczenia_Podatek : AQuestionForm
    {
        /// <summary>
        /// Every value shown or edited goes through this wizard's properties, which forward to its
        /// wrappers; a missing wrapper reads as empty and ignores writes.
        /// </summary>
        private Wizard_SubWizardPodatekDoliczenia _wizard;
        /// <summary>
        /// Starts false and is changed only from outside; the owning sub-wizard reports itself
        /// enabled when any of its forms has this flag set.
        /// </summary>
        private bool _enabled = false;

        public QuestionForm_SubWizardPodatekDoliczenia_Podatek(Wizard_SubWizardPodatekDoliczenia wizard) 
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get { return _wizard; }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The capacity matches the one question added below.
            List<QuestionDefinition> definition = new List<QuestionDefinition>(1);

            // ---------------------------------------------------------------- Doliczenia
            QuestionDefinition q_doliczenia = new QuestionDefinition(
            name              : "Doliczenia",
            displayText             : "Doliczenia do podatku",
            help              : "");

            // ---------------------------------------------------------------- Doliczenia:zPIT40A11A_P
            AnswerDefinition a_doliczenia_zpit40a11a_p = new AnswerDefinition(
            name              : "Doliczenia:zPIT40A11A_P",
            value             : _wizard._p_Podatek_Doliczenia_zPIT40A11A_P.ToString(FieldType.Currency),
            displayText          : "Podaj kwotę doliczenia do podatku dotyczące Melsarela"+_wizard._p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper?.WizardFormReference+":",
            answerType              : AnswerType.Decimal,
            help              : _wizard._p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper?.GetHelp());
            // Answers are added in display order, and SetValue returns its updates in the same
            // order, question first.
            q_doliczenia.AddAnswer(a_doliczenia_zpit40a11a_p);

            // ---------------------------------------------------------------- Doliczenia:zPIT40A11A_M
            AnswerDefinition a_doliczenia_zpit40a11a_m = new AnswerDefinition(
            name              : "Doliczenia:zPIT40A11A_M",
            value              : _wizard._p_Podatek_Doliczenia_zPIT40A11A_M.ToString(FieldType.Currency),
            displayText          : "Podaj kwotę doliczenia do podatku dotyczące Małżonka"+_wizard._p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper?.WizardFormReference+":",
            answerType              : AnswerType.Decimal,
            help              : _wizard._p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper?.GetHelp(),
            visible            : _wizard.P_Doliczenia_zPIT40A11A_M_Visible);
            // Visibility is taken from the wizard flag at build time, so for a single filer the
            // spouse answer is still built but hidden.
            q_doliczenia.AddAnswer(a_doliczenia_zpit40a11a_m);

            // ---------------------------------------------------------------- Doliczenia:Inne
            AnswerDefinition a_doliczenia_inne = new AnswerDefinition(
            name              : "Doliczenia:Inne",
            value              : _wizard._p_Podatek_Doliczenia_Inne.ToString(FieldType.Currency),
            displayText          : "Podaj kwotę pozostałych doliczeń do podatku:",
            answerType              : AnswerType.Decimal,
            help              : _wizard._p_Podatek_Doliczenia_Inne_Wrapper?.GetHelp());
            // Unlike the spouse amount, this answer gets no visibility argument. A positive value
            // here makes both descriptions visible, for example Inne = 100 on a joint return shows
            // the taxpayer and spouse descriptions.
            q_doliczenia.AddAnswer(a_doliczenia_inne);

            // ---------------------------------------------------------------- Doliczenia:zPIT40A11A_P_txt
            AnswerDefinition a_doliczenia_zpit40a11a_p_txt = new AnswerDefinition(
            name              : "Doliczenia:zPIT40A11A_P_txt",
            value              : _wizard._p_Podatek_Doliczenia_zPIT40A11A_P_txt,
            displayText          : "Podaj tytuł doliczeń do podatku Melsarela"+_wizard._p_Podatek_Doliczenia_zPIT40A11A_P_txt_Wrapper?.WizardFormReference+":",
            answerType              : AnswerType.Text,
            help              : _wizard._p_Podatek_Doliczenia_zPIT40A11A_P_txt_Wrapper?.GetHelp(),
            visible            : _wizard.P_Doliczenia_zPIT40A11A_P_txt_Visible);
            // Descriptions are passed as stored strings, not currency-formatted, and are null when
            // the wrapper is missing.
            q_doliczenia.AddAnswer(a_doliczenia_zpit40a11a_p_txt);

            // ---------------------------------------------------------------- Doliczenia:zPIT40A11A_M_txt
            AnswerDefinition a_doliczenia_zpit40a11a_m_txt = new AnswerDefinition(
            name              : "Doliczenia:zPIT40A11A_M_txt",
            value              : _wizard._p_Podatek_Doliczenia_zPIT40A11A_M_txt,
            displayText          : "Podaj tytuł doliczeń do podatku Małżonka"+_wizard._p_Podatek_Doliczenia_zPIT40A11A_M_txt_Wrapper?.WizardFormReference+":",
            answerType              : AnswerType.Text,
            help              : _wizard._p_Podatek_Doliczenia_zPIT40A11A_M_txt_Wrapper?.GetHelp(),
            visible            : _wizard.P_Doliczenia_zPIT40A11A_M_txt_Visible);
            q_doliczenia.AddAnswer(a_doliczenia_zpit40a11a_m_txt);

            // ---------------------------------------------------------------- Doliczenia:Suma
            AnswerDefinition a_doliczenia_suma= new AnswerDefinition(
            name              : "Doliczenia:Suma",
            value              : _wizard._p_Podatek_Doliczenia_Suma.ToString(FieldType.Currency),
            displayText          : "Całkowita kwota doliczeń do podatku:",
            answerType              : AnswerType.Decimal,
            help              : _wizard._p_Podatek_Doliczenia_Suma_Wrapper?.GetHelp());
            // The total comes from a read-only wrapper, and SetValue has no case for it, so an
            // edit sent for this name throws.
            q_doliczenia.AddAnswer(a_doliczenia_suma);

            definition.Add(q_doliczenia);

            return definition;
        }

        /// <summary>
        /// Every edit returns the full set of updates, since changing an amount can toggle the
        /// visibility of a description and change the total.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Upper-casing with the Polish culture also applies to the descriptions, so they are
            // stored in capitals, for example "odsetki" becomes "ODSETKI".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Each case writes exactly one field. An unknown name throws before the cache is
            // cleared, so nothing is changed.
            switch (name)
            {
                case "Doliczenia:zPIT40A11A_P":
                    // The parsed value and the raw typed text are stored separately, so
                    // GetUserValue can hand back exactly what was typed even when it does not
                    // parse.
                    _wizard._p_Podatek_Doliczenia_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, value);
                    // What is stored is the trimmed, upper-cased text, so " 12,50 " is returned by
                    // GetUserValue as "12,50".
                    _wizard._p_Podatek_Doliczenia_zPIT40A11A_P_user = value;
                    break;

                case "Doliczenia:zPIT40A11A_M":
                    _wizard._p_Podatek_Doliczenia_zPIT40A11A_M = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Podatek_Doliczenia_zPIT40A11A_M_user = value;
                    break;

                case "Doliczenia:Inne":
                    _wizard._p_Podatek_Doliczenia_Inne = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Podatek_Doliczenia_Inne_user = value;
                    break;

                // Descriptions have no separate raw value; the normalized string is the stored
                // value itself.
                case "Doliczenia:zPIT40A11A_P_txt":
                    _wizard._p_Podatek_Doliczenia_zPIT40A11A_P_txt = value;
                    break;

                case "Doliczenia:zPIT40A11A_M_txt":
                    _wizard._p_Podatek_Doliczenia_zPIT40A11A_M_txt = value;
                    break;

                default:
                    // Reached also for "Doliczenia:Suma", since the total cannot be set.
                    throw new FieldNotFoundException(name, this);
            }
            // The cache is cleared before the updates are built so that the total and the
            // visibility flags are recomputed from the new input.
            _wizard._wizards.ClearCache();

            // The capacity is only a hint; seven updates follow.
            List<AnswerUpdate> result = new List<AnswerUpdate>(9);

            // The question-level update carries only its name.
            result.Add(new AnswerUpdate("Doliczenia"));
            result.Add(new AnswerUpdate("Doliczenia:zPIT40A11A_P", _wizard._p_Podatek_Doliczenia_zPIT40A11A_P.ToString(FieldType.Currency), _wizard._p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper?.Validate()));
            // Only the spouse amount and the two descriptions carry a visibility flag, because
            // their visibility depends on other answers and on the joint-filing flag.
            result.Add(new AnswerUpdate("Doliczenia:zPIT40A11A_M",  _wizard._p_Podatek_Doliczenia_zPIT40A11A_M.ToString(FieldType.Currency), _wizard.P_Doliczenia_zPIT40A11A_M_Visible, _wizard._p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Doliczenia:Inne", _wizard._p_Podatek_Doliczenia_Inne.ToString(FieldType.Currency), _wizard._p_Podatek_Doliczenia_Inne_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Doliczenia:zPIT40A11A_P_txt", _wizard._p_Podatek_Doliczenia_zPIT40A11A_P_txt, _wizard.P_Doliczenia_zPIT40A11A_P_txt_Visible, _wizard._p_Podatek_Doliczenia_zPIT40A11A_P_txt_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Doliczenia:zPIT40A11A_M_txt", _wizard._p_Podatek_Doliczenia_zPIT40A11A_M_txt, _wizard.P_Doliczenia_zPIT40A11A_M_txt_Visible, _wizard._p_Podatek_Doliczenia_zPIT40A11A_M_txt_Wrapper?.Validate()));
            // Read after ClearCache, so the total reflects the amount just entered.
            result.Add(new AnswerUpdate("Doliczenia:Suma", _wizard._p_Podatek_Doliczenia_Suma.ToString(FieldType.Currency), _wizard._p_Podatek_Doliczenia_Suma_Wrapper?.Validate()));

            return result;
        }

        /// <summary>
        /// Raw text is kept only for the three amount fields. The descriptions and the total have
        /// no separate user value, so they throw here.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // Only the amount fields have a raw text split from the parsed value, which is why
            // only they are listed.
            switch (name)
            {
                case "Doliczenia:zPIT40A11A_P":
                    return _wizard._p_Podatek_Doliczenia_zPIT40A11A_P_user;

                case "Doliczenia:zPIT40A11A_M":
                    return _wizard._p_Podatek_Doliczenia_zPIT40A11A_M_user;

                case "Doliczenia:Inne":
                    return _wizard._p_Podatek_Doliczenia_Inne_user;

                default:
                    // Covers the descriptions, the total and any unknown name.
                    throw new FieldNotFoundException(name, this);
            }
        }

        public override void SubWizardClick(string field)
        {
            // This form has no fields that open a nested sub-wizard, so every name is rejected.
            throw new FieldNotFoundException(field, this);
        }

        public override String Name
        {
            get
            {
                // The owning sub-wizard's own Name is empty; this name identifies the step.
                return "Podatek";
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
                // Reference equality with the shared wizard's current model, so a different
                // instance of this form never counts as clicked.
                return (this == _wizard._wizards.GetCurrentClassModel());
            }
        }

        /// <summary>
        /// Fields that are hidden are skipped, so a stale spouse value left from an earlier joint
        /// return cannot block a single filer. A non-empty result blocks Next, while null means the
        /// wizard has already advanced.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            AddValidateResult(result, "Doliczenia:zPIT40A11A_P", _wizard._p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper?.Validate());
            // Hidden means single filer, so the spouse amount is not checked.
            if (_wizard.P_Doliczenia_zPIT40A11A_M_Visible)
            {
                AddValidateResult(result, "Doliczenia:zPIT40A11A_M", _wizard._p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper?.Validate());
            }
            AddValidateResult(result, "Doliczenia:Inne", _wizard._p_Podatek_Doliczenia_Inne_Wrapper?.Validate());
            if (_wizard.P_Doliczenia_zPIT40A11A_P_txt_Visible)
            {
                AddValidateResult(result, "Doliczenia:zPIT40A11A_P_txt", _wizard._p_Podatek_Doliczenia_zPIT40A11A_P_txt_Wrapper?.Validate());
            }
            if (_wizard.P_Doliczenia_zPIT40A11A_M_txt_Visible)
            {
                AddValidateResult(result, "Doliczenia:zPIT40A11A_M_txt", _wizard._p_Podatek_Doliczenia_zPIT40A11A_M_txt_Wrapper?.Validate());
            }
            // The total is validated even though it is read-only, so an error on the computed
            // total also blocks navigation.
            AddValidateResult(result, "Doliczenia:Suma", _wizard._p_Podatek_Doliczenia_Suma_Wrapper?.Validate());

            // Errors are returned before anything is advanced, leaving the current model
            // unchanged.
            if (result.Count > 0)
            {
                return result;
            }

            // Advancing may change the shared current model, after which Clicked on this form
            // becomes false.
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
                // Editing is reported as unavailable, yet EnableEdit still forwards to the shared
                // wizard when called.
                return false;
            }
        }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
