/*
 * Implements one page of the PIT-37 wizard that collects "other income" amounts from PIT-11: four
 * amounts for the taxpayer and four for the spouse. GetQuestionForm reads the current answers from
 * fields on the shared Wizard_PIT_37 and builds two question groups. SetValue parses an answer and
 * writes it back to those fields, clears the wizards cache, and returns fresh values and
 * validation results for all eight answers. Next checks only the groups that are visible and moves
 * the wizard chain forward only when no validation entries were collected. Back and the edit calls
 * are passed straight to _wizard._wizards.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Holds no answer data of its own; every value is read from and written to the wizard given to
    /// the constructor, so other pages using that wizard see changes at once.
    /// </summary>
    public class QuestionForm_PIT_37_Pozostale_dochody : AQuestionForm
    {
        /// <summary>
        /// Set once in the constructor. It carries the answer fields, the visibility flags and the
        /// _p_PIT_37 model whose validators this page calls.
        /// </summary>
        private Wizard_PIT_37 _wizard;
        /// <summary>
        /// Stored separately from visibility. Enabled combines the two, so setting this to true has
        /// no effect while both groups are hidden.
        /// </summary>
        private bool _enabled = false;

        /// <summary>
        /// The wizard is not checked for null. A null argument only fails later, on the first
        /// member that reads _wizard.
        /// </summary>
        public QuestionForm_PIT_37_Pozostale_dochody(Wizard_PIT_37 wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get { return _wizard; }
        }

        public override bool Visible
        {
            get
            {
                // The page is shown if either group applies. For example, if the taxpayer group is
                // hidden and the spouse group is visible, the page is shown, and only the spouse
                // question is flagged visible in GetQuestionForm.
                return _wizard.P_PozostaleDochody_Visible || _wizard.P_PozostaleDochodyMalzonek_Visible;
            }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 2 matches the two groups added below. Both groups are always added, and the
            // visibility flag passed to each decides whether it is shown.
            List<QuestionDefinition> question_form = new List<QuestionDefinition>(2);

            // The fourth argument is the taxpayer visibility flag, so a hidden group is still sent
            // but marked hidden. Each answer is pre-filled with the stored decimal formatted as
            // FieldType.Integer, and its help text comes from the matching static PIT_37 field.
            QuestionDefinition question = new QuestionDefinition("PozostałeDochody", "Podaj kwotę przychodów z innych źródeł (Melsarel)", "", _wizard.P_PozostaleDochody_Visible, 4);
            // Answer names use the form "group:field". The same string must appear in SetValue,
            // GetUserValue, Next and the update list; a name that does not match throws
            // FieldNotFoundException.
            question.AddAnswer(new AnswerDefinition("PozostałeDochody:76_zPIT11_inne", _wizard._p_Pozostale_dochody_PozostaleDochody_76_zPIT11_inne.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 90)", AnswerType.Decimal, PIT_37._field_p_76_zPIT11_inne.Help, false, true));
            question.AddAnswer(new AnswerDefinition("PozostałeDochody:77", _wizard._p_Pozostale_dochody_PozostaleDochody_77.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 91)", AnswerType.Decimal, PIT_37._field_p_77.Help, false, true));
            question.AddAnswer(new AnswerDefinition("PozostałeDochody:80_zPIT11_inne", _wizard._p_Pozostale_dochody_PozostaleDochody_80_zPIT11_inne.ToString(FieldType.Integer), "Podaj sumę kwot należnych zaliczek na podatek: (PIT-11 poz. 94)", AnswerType.Decimal, PIT_37._field_p_80_zPIT11_inne.Help, false, true));
            question.AddAnswer(new AnswerDefinition("PozostałeDochody:76_zPIT11_czescF", _wizard._p_Pozostale_dochody_PozostaleDochody_76_zPIT11_czescF.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, wymienionych w części F: (PIT-11 poz. 105)", AnswerType.Decimal, PIT_37._field_p_76_zPIT11_czescF.Help, false, true));
            question_form.Add(question);

            // Mirrors the taxpayer group using the spouse fields 113, 114, 117 and 113 part F. The
            // labels cite the same PIT-11 positions as the taxpayer group.
            question = new QuestionDefinition("PozostałeDochodyMalzonek", "Podaj kwotę przychodów z innych źródeł (Małżonek)", "", _wizard.P_PozostaleDochodyMalzonek_Visible, 4);
            question.AddAnswer(new AnswerDefinition("PozostałeDochodyMalzonek:113_zPIT11_inne", _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_inne.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 90)", AnswerType.Decimal, PIT_37._field_p_113_zPIT11_inne.Help, false, true));
            question.AddAnswer(new AnswerDefinition("PozostałeDochodyMalzonek:114", _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_114.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 91)", AnswerType.Decimal, PIT_37._field_p_114.Help, false, true));
            question.AddAnswer(new AnswerDefinition("PozostałeDochodyMalzonek:117_zPIT11_inne", _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_117_zPIT11_inne.ToString(FieldType.Integer), "Podaj sumę kwot należnych zaliczek na podatek: (PIT-11 poz. 94)", AnswerType.Decimal, PIT_37._field_p_117_zPIT11_inne.Help, false, true));
            question.AddAnswer(new AnswerDefinition("PozostałeDochodyMalzonek:113_zPIT11_czescF", _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_czescF.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, wymienionych w części F: (PIT-11 poz. 105)", AnswerType.Decimal, PIT_37._field_p_113_zPIT11_czescF.Help, false, true));
            question_form.Add(question);

            return question_form;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The text is upper-cased with the pl-PL culture and trimmed before it is parsed or
            // stored. For example, " 1200 " is stored as "1200" and also returned that way by
            // GetUserValue.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Each case writes two fields: the parsed NullableDecimal, which is used in formatting
            // and validation, and the normalised raw text, which GetUserValue returns.
            switch (name)
            {
                case "PozostałeDochody:76_zPIT11_inne":
                    _wizard._p_Pozostale_dochody_PozostaleDochody_76_zPIT11_inne = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Pozostale_dochody_PozostaleDochody_76_zPIT11_inne_user = value;
                    break;
                case "PozostałeDochody:77":
                    _wizard._p_Pozostale_dochody_PozostaleDochody_77 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Pozostale_dochody_PozostaleDochody_77_user = value;
                    break;
                case "PozostałeDochody:80_zPIT11_inne":
                    // The tax-advance answers are parsed with FieldType.Integer, while
                    // revenue, costs and part F amounts use FieldType.Integer. The same type is
                    // used again when formatting the value in GetQuestionForm and in the updates
                    // below, so a change here must be matched there.
                    _wizard._p_Pozostale_dochody_PozostaleDochody_80_zPIT11_inne = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Pozostale_dochody_PozostaleDochody_80_zPIT11_inne_user = value;
                    break;
                case "PozostałeDochody:76_zPIT11_czescF":
                    _wizard._p_Pozostale_dochody_PozostaleDochody_76_zPIT11_czescF = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Pozostale_dochody_PozostaleDochody_76_zPIT11_czescF_user = value;
                    break;
                case "PozostałeDochodyMalzonek:113_zPIT11_inne":
                    _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_inne = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_inne_user = value;
                    break;
                case "PozostałeDochodyMalzonek:114":
                    _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_114 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_114_user = value;
                    break;
                case "PozostałeDochodyMalzonek:117_zPIT11_inne":
                    _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_117_zPIT11_inne = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_117_zPIT11_inne_user = value;
                    break;
                case "PozostałeDochodyMalzonek:113_zPIT11_czescF":
                    _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_czescF = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_czescF_user = value;
                    break;
                // An unknown name throws before ClearCache runs, so no field and no cached state
                // changes.
                default:
                    throw new FieldNotFoundException(name, this);
            }
            // Runs after the write and before the updates are built. This keeps the visibility
            // flags and validators below from working on cached values that predate this input.
            _wizard._wizards.ClearCache();

            // Capacity 10 covers the two group visibility entries plus the eight answer entries.
            List<AnswerUpdate> updates = new List<AnswerUpdate>(10);
            // All answers of both groups are returned, not just the one that was set, so the
            // caller gets the current value, validation result and group visibility after every
            // change.
            updates.Add(new AnswerUpdate("PozostałeDochody",  _wizard.P_PozostaleDochody_Visible));
            // Each answer entry pairs the re-formatted stored value with the result of the PIT_37
            // validator that Next uses for the same field.
            updates.Add(new AnswerUpdate("PozostałeDochody:76_zPIT11_inne", _wizard._p_Pozostale_dochody_PozostaleDochody_76_zPIT11_inne.ToString(FieldType.Integer), _wizard._p_PIT_37.P_76_zPIT11_inne_Validate()));
            updates.Add(new AnswerUpdate("PozostałeDochody:77", _wizard._p_Pozostale_dochody_PozostaleDochody_77.ToString(FieldType.Integer), _wizard._p_PIT_37.P_77_Validate()));
            updates.Add(new AnswerUpdate("PozostałeDochody:80_zPIT11_inne", _wizard._p_Pozostale_dochody_PozostaleDochody_80_zPIT11_inne.ToString(FieldType.Integer), _wizard._p_PIT_37.P_80_zPIT11_inne_Validate()));
            updates.Add(new AnswerUpdate("PozostałeDochody:76_zPIT11_czescF", _wizard._p_Pozostale_dochody_PozostaleDochody_76_zPIT11_czescF.ToString(FieldType.Integer), _wizard._p_PIT_37.P_76_zPIT11_czescF_Validate()));

            updates.Add(new AnswerUpdate("PozostałeDochodyMalzonek",  _wizard.P_PozostaleDochodyMalzonek_Visible));
            updates.Add(new AnswerUpdate("PozostałeDochodyMalzonek:113_zPIT11_inne", _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_inne.ToString(FieldType.Integer), _wizard._p_PIT_37.P_113_zPIT11_inne_Validate()));
            updates.Add(new AnswerUpdate("PozostałeDochodyMalzonek:114", _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_114.ToString(FieldType.Integer), _wizard._p_PIT_37.P_114_Validate()));
            updates.Add(new AnswerUpdate("PozostałeDochodyMalzonek:117_zPIT11_inne", _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_117_zPIT11_inne.ToString(FieldType.Integer), _wizard._p_PIT_37.P_117_zPIT11_inne_Validate()));
            updates.Add(new AnswerUpdate("PozostałeDochodyMalzonek:113_zPIT11_czescF", _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_czescF.ToString(FieldType.Integer), _wizard._p_PIT_37.P_113_zPIT11_czescF_Validate()));

            return updates;
        }

        /// <summary>
        /// Returns the normalised text saved by SetValue, not the formatted decimal. Unknown names
        /// throw FieldNotFoundException, as they do in SetValue.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "PozostałeDochody:76_zPIT11_inne":
                    return _wizard._p_Pozostale_dochody_PozostaleDochody_76_zPIT11_inne_user;
                case "PozostałeDochody:77":
                    return _wizard._p_Pozostale_dochody_PozostaleDochody_77_user;
                case "PozostałeDochody:80_zPIT11_inne":
                    return _wizard._p_Pozostale_dochody_PozostaleDochody_80_zPIT11_inne_user;
                case "PozostałeDochody:76_zPIT11_czescF":
                    return _wizard._p_Pozostale_dochody_PozostaleDochody_76_zPIT11_czescF_user;
                case "PozostałeDochodyMalzonek:113_zPIT11_inne":
                    return _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_inne_user;
                case "PozostałeDochodyMalzonek:114":
                    return _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_114_user;
                case "PozostałeDochodyMalzonek:117_zPIT11_inne":
                    return _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_117_zPIT11_inne_user;
                case "PozostałeDochodyMalzonek:113_zPIT11_czescF":
                    return _wizard._p_Pozostale_dochody_PozostaleDochodyMalzonek_113_zPIT11_czescF_user;
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// No answer on this page opens a sub-wizard, so every field name throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        /// <summary>
        /// A fixed display name that does not depend on which group is visible.
        /// </summary>
        public override string Name
        {
            get { return "Pozostałe dochody"; }
        }

        public override bool Enabled
        {
            get
            {
                return _enabled && Visible;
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
                // A reference comparison. It is true only when this very instance is the model the
                // wizards object reports as current.
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }

        /// <summary>
        /// Returns a dictionary of validation entries keyed by answer name, or null after
        /// advancing. Fields in a hidden group are not validated, so a hidden group's stored values
        /// never block moving forward.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            Dictionary<string, string> validResult = new Dictionary<string, string>();

            if (_wizard.P_PozostaleDochody_Visible)
            {
                // The checks cover one field each. For example, with only the taxpayer group
                // visible, just the four taxpayer validators run and the spouse blocks below are
                // skipped.
                AddValidateResult(validResult, "PozostałeDochody:76_zPIT11_inne", _wizard._p_PIT_37.P_76_zPIT11_inne_Validate());
            }
            if (_wizard.P_PozostaleDochody_Visible)
            {
                AddValidateResult(validResult, "PozostałeDochody:77", _wizard._p_PIT_37.P_77_Validate());
            }
            if (_wizard.P_PozostaleDochody_Visible)
            {
                AddValidateResult(validResult, "PozostałeDochody:80_zPIT11_inne", _wizard._p_PIT_37.P_80_zPIT11_inne_Validate());
            }
            if (_wizard.P_PozostaleDochody_Visible)
            {
                AddValidateResult(validResult, "PozostałeDochody:76_zPIT11_czescF", _wizard._p_PIT_37.P_76_zPIT11_czescF_Validate());
            }
            if (_wizard.P_PozostaleDochodyMalzonek_Visible)
            {
                AddValidateResult(validResult, "PozostałeDochodyMalzonek:113_zPIT11_inne", _wizard._p_PIT_37.P_113_zPIT11_inne_Validate());
            }
            if (_wizard.P_PozostaleDochodyMalzonek_Visible)
            {
                AddValidateResult(validResult, "PozostałeDochodyMalzonek:114", _wizard._p_PIT_37.P_114_Validate());
            }
            if (_wizard.P_PozostaleDochodyMalzonek_Visible)
            {
                AddValidateResult(validResult, "PozostałeDochodyMalzonek:117_zPIT11_inne", _wizard._p_PIT_37.P_117_zPIT11_inne_Validate());
            }
            if (_wizard.P_PozostaleDochodyMalzonek_Visible)
            {
                AddValidateResult(validResult, "PozostałeDochodyMalzonek:113_zPIT11_czescF", _wizard._p_PIT_37.P_113_zPIT11_czescF_Validate());
            }

            // Any collected entry keeps the user on this page and sends the messages back to the
            // caller. Otherwise the wizard advances and null is returned, so a caller must read
            // null as success.
            if (validResult.Count > 0)
            {
                return validResult;
            }
            else
            {
                _wizard._wizards.Next(customization);
                return null;
            }
        }

        /// <summary>
        /// Goes back without validating. Answers were already written to the wizard by SetValue, so
        /// nothing entered on this page is dropped.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Whether editing can be enabled is decided by the wizards object, not by this page.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return _wizard._wizards.EnableEditAvailable;
            }
        }

        /// <summary>
        /// Forwarded unchanged to the wizards object; this page keeps no edit state of its own.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
