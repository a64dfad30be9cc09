/*
 * A question page of the PIT-36 wizard with ten currency fields in four groups: two groups for the
 * taxpayer and two for the spouse, whose prompts cite PIT-11 positions. GetQuestionForm reads the
 * owning wizard's stored values and visibility flags into question definitions. SetValue parses an
 * answer into the wizard's decimal field, keeps the normalized text beside it, clears the shared
 * cache and returns fresh values, visibility and validation for every field. Next checks the
 * fields of visible groups only and moves on through the wizard set when none of them is reported.
 * All state lives on the wizard, so the page itself holds only the enabled flag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using Model;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Every field key has the form "Group:field" and must be spelled the same in GetQuestionForm,
    /// SetValue, GetUserValue and Next, because each method matches on the literal string and an
    /// unmatched key throws FieldNotFoundException.
    /// </summary>
    public class QuestionForm_PIT_36_Praktyki_staze : AQuestionForm
    {
        // ReSharper disable once InconsistentNaming
        private Wizard_PIT_36 _wizard;
        /// <summary>
        /// Flag set through Enabled; it takes effect only while the page is Visible.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// The wizard passed here is the only store this page reads and writes, and it also
        /// supplies the shared wizard set used for the cache, navigation and editing.
        /// </summary>
        public QuestionForm_PIT_36_Praktyki_staze(Wizard_PIT_36 wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// Exposes the owning wizard, so callers reach the same object that holds every answer.
        /// </summary>
        public override AWizard Parent { get { return _wizard; } }

        /// <summary>
        /// Builds four groups in a fixed order: taxpayer, taxpayer under 26, spouse, spouse under
        /// 26. Each group's visibility flag is read when this method is called. Money fields are
        /// formatted with FieldType.Currency and advance fields with FieldType.Currency, and SetValue
        /// parses each field with the same type.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 4 matches the four groups added below.
            List<QuestionDefinition> answers = new List<QuestionDefinition>(4);
            // The last argument equals the number of answers added to this group: 2 here, 3 for
            // the two groups that also carry a PIT-11 position 112 field.
            QuestionDefinition partQuestions = new QuestionDefinition("PraktykiStaze", "Podaj kwotę rocznych przychodów z tytułu praktyk absolwenckich lub staży uczniowskich (Melsarel)", "", _wizard.P_PraktykiStaze_Visible, 2);
            // The displayed value is the stored decimal formatted as currency, not the text the
            // user typed; that text is kept separately for GetUserValue.
            partQuestions.AddAnswer(new AnswerDefinition("PraktykiStaze:131_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStaze_131_zPIT11_prakt.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 75)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_131_zPIT11_prakt.Help, false, true));
            partQuestions.AddAnswer(new AnswerDefinition("PraktykiStaze:128_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStaze_128_zPIT11_prakt.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 77)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_128_zPIT11_prakt.Help, false, true));
            answers.Add(partQuestions);
            // Second taxpayer group, built from its own visibility flag with three answers.
            partQuestions = new QuestionDefinition("PraktykiStazeZwolnione", "Przychody melsarela z tytułu praktyk absolwenckich lub staży uczniowskich do ukończenia 26. roku życia (Melsarel)", "", _wizard.P_PraktykiStazeZwolnione_Visible, 3);
            partQuestions.AddAnswer(new AnswerDefinition("PraktykiStazeZwolnione:131_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_131_zPIT11_prakt_26.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 78)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_131_zPIT11_prakt_26.Help, false, true));
            partQuestions.AddAnswer(new AnswerDefinition("PraktykiStazeZwolnione:128_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_128_zPIT11_prakt_26.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 80)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_128_zPIT11_prakt_26.Help, false, true));
            partQuestions.AddAnswer(new AnswerDefinition("PraktykiStazeZwolnione:71_zPIT11", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_71_zPIT11.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 112)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_71_zPIT11.Help, false, true));
            answers.Add(partQuestions);
            // Spouse groups mirror the taxpayer groups, but use the 193/190 and 72 fields in place
            // of 131/128 and 71.
            partQuestions = new QuestionDefinition("PraktykiStazeMalzonek", "Podaj kwotę rocznych przychodów z tytułu praktyk absolwenckich lub staży uczniowskich (Małżonek)", "", _wizard.P_PraktykiStazeMalzonek_Visible, 2);
            partQuestions.AddAnswer(new AnswerDefinition("PraktykiStazeMalzonek:193_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_193_zPIT11_prakt.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 75)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_193_zPIT11_prakt.Help, false, true));
            partQuestions.AddAnswer(new AnswerDefinition("PraktykiStazeMalzonek:190_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_190_zPIT11_prakt.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 77)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_190_zPIT11_prakt.Help, false, true));
            answers.Add(partQuestions);
            partQuestions = new QuestionDefinition("PraktykiStazeMalzonekZwolnione", "Przychody melsarela z tytułu praktyk absolwenckich lub staży uczniowskich do ukończenia 26. roku życia (Małżonek)", "", _wizard.P_PraktykiStazeMalzonekZwolnione_Visible, 3);
            partQuestions.AddAnswer(new AnswerDefinition("PraktykiStazeMalzonekZwolnione:193_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_193_zPIT11_prakt_26.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 78)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_193_zPIT11_prakt_26.Help, false, true));
            partQuestions.AddAnswer(new AnswerDefinition("PraktykiStazeMalzonekZwolnione:190_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_190_zPIT11_prakt_26.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 80)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_190_zPIT11_prakt_26.Help, false, true));
            partQuestions.AddAnswer(new AnswerDefinition("PraktykiStazeMalzonekZwolnione:72_zPIT11", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_72_zPIT11.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 112)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_72_zPIT11.Help, false, true));
            answers.Add(partQuestions);
            // The list is rebuilt on every call, so changed visibility flags show up the next time
            // the form is requested.
            return answers;
        }

        /// <summary>
        /// Stores one answer and returns the full state of the page, so a change to one field can
        /// also update the visibility and validation of the others.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Normalizes the text with Polish casing rules and trims it before both parsing and
            // storing; a null value throws here, before any field is touched.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Each case writes a matched pair: the parsed NullableDecimal used for formatting and
            // validation, and the normalized text returned later by GetUserValue.
            switch (name)
            {
                case "PraktykiStaze:131_zPIT11_prakt":
                    // For example, " 1 200,50 " is trimmed to "1 200,50", parsed as a Currency
                    // value, and stored as text in the _user field on the next line.
                    _wizard._p_Praktyki_staze_PraktykiStaze_131_zPIT11_prakt = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStaze_131_zPIT11_prakt_user = value;
                    break;
                case "PraktykiStaze:128_zPIT11_prakt":
                    _wizard._p_Praktyki_staze_PraktykiStaze_128_zPIT11_prakt = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStaze_128_zPIT11_prakt_user = value;
                    break;
                case "PraktykiStazeZwolnione:131_zPIT11_prakt_26":
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_131_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_131_zPIT11_prakt_26_user = value;
                    break;
                case "PraktykiStazeZwolnione:128_zPIT11_prakt_26":
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_128_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_128_zPIT11_prakt_26_user = value;
                    break;
                case "PraktykiStazeZwolnione:71_zPIT11":
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_71_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_71_zPIT11_user = value;
                    break;
                case "PraktykiStazeMalzonek:193_zPIT11_prakt":
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_193_zPIT11_prakt = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_193_zPIT11_prakt_user = value;
                    break;
                case "PraktykiStazeMalzonek:190_zPIT11_prakt":
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_190_zPIT11_prakt = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_190_zPIT11_prakt_user = value;
                    break;
                case "PraktykiStazeMalzonekZwolnione:193_zPIT11_prakt_26":
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_193_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_193_zPIT11_prakt_26_user = value;
                    break;
                case "PraktykiStazeMalzonekZwolnione:190_zPIT11_prakt_26":
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_190_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_190_zPIT11_prakt_26_user = value;
                    break;
                case "PraktykiStazeMalzonekZwolnione:72_zPIT11":
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_72_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_72_zPIT11_user = value;
                    break;
                default:
                    // An unknown name throws before the cache is cleared, so nothing on the wizard
                    // changes.
                    throw new FieldNotFoundException(name, this);
            }

            // Runs after the write and before any visibility flag or Validate call is read back
            // below, so the returned state is computed after the new value is in place.
            _wizard._wizards.ClearCache();
            // Capacity 14 counts four group visibility updates plus ten field updates.
            List<AnswerUpdate> result = new List<AnswerUpdate>(14);
            // Group entries carry only their visibility flag; field entries below carry the
            // formatted value and the result of that field's validator.
            result.Add(new AnswerUpdate("PraktykiStaze", _wizard.P_PraktykiStaze_Visible));
            // The validator is called on the wizard's PIT-36 form object rather than on this page,
            // so the rules it applies are those of the form.
            result.Add(new AnswerUpdate("PraktykiStaze:131_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStaze_131_zPIT11_prakt.ToString(FieldType.Currency), _wizard._p_PIT_36.P_131_zPIT11_prakt_Validate()));
            result.Add(new AnswerUpdate("PraktykiStaze:128_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStaze_128_zPIT11_prakt.ToString(FieldType.Currency), _wizard._p_PIT_36.P_128_zPIT11_prakt_Validate()));
            result.Add(new AnswerUpdate("PraktykiStazeZwolnione", _wizard.P_PraktykiStazeZwolnione_Visible));
            result.Add(new AnswerUpdate("PraktykiStazeZwolnione:131_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_131_zPIT11_prakt_26.ToString(FieldType.Currency), _wizard._p_PIT_36.P_131_zPIT11_prakt_26_Validate()));
            result.Add(new AnswerUpdate("PraktykiStazeZwolnione:128_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_128_zPIT11_prakt_26.ToString(FieldType.Currency), _wizard._p_PIT_36.P_128_zPIT11_prakt_26_Validate()));
            result.Add(new AnswerUpdate("PraktykiStazeZwolnione:71_zPIT11", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_71_zPIT11.ToString(FieldType.Currency), _wizard._p_PIT_36.P_71_zPIT11_Validate()));
            result.Add(new AnswerUpdate("PraktykiStazeMalzonek", _wizard.P_PraktykiStazeMalzonek_Visible));
            result.Add(new AnswerUpdate("PraktykiStazeMalzonek:193_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_193_zPIT11_prakt.ToString(FieldType.Currency), _wizard._p_PIT_36.P_193_zPIT11_prakt_Validate()));
            result.Add(new AnswerUpdate("PraktykiStazeMalzonek:190_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_190_zPIT11_prakt.ToString(FieldType.Currency), _wizard._p_PIT_36.P_190_zPIT11_prakt_Validate()));
            result.Add(new AnswerUpdate("PraktykiStazeMalzonekZwolnione", _wizard.P_PraktykiStazeMalzonekZwolnione_Visible));
            result.Add(new AnswerUpdate("PraktykiStazeMalzonekZwolnione:193_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_193_zPIT11_prakt_26.ToString(FieldType.Currency), _wizard._p_PIT_36.P_193_zPIT11_prakt_26_Validate()));
            result.Add(new AnswerUpdate("PraktykiStazeMalzonekZwolnione:190_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_190_zPIT11_prakt_26.ToString(FieldType.Currency), _wizard._p_PIT_36.P_190_zPIT11_prakt_26_Validate()));
            result.Add(new AnswerUpdate("PraktykiStazeMalzonekZwolnione:72_zPIT11", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_72_zPIT11.ToString(FieldType.Currency), _wizard._p_PIT_36.P_72_zPIT11_Validate()));
            // Every field is returned whether or not its group is visible; the group entries let
            // the caller hide those that are not.
            return result;
        }

        /// <summary>
        /// Returns the normalized text last stored by SetValue for the field, which may differ from
        /// the formatted currency shown in the form.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                // Keys here must match those used in SetValue, since each returns its own _user
                // field.
                case "PraktykiStaze:131_zPIT11_prakt": return _wizard._p_Praktyki_staze_PraktykiStaze_131_zPIT11_prakt_user;
                case "PraktykiStaze:128_zPIT11_prakt": return _wizard._p_Praktyki_staze_PraktykiStaze_128_zPIT11_prakt_user;
                case "PraktykiStazeZwolnione:131_zPIT11_prakt_26": return _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_131_zPIT11_prakt_26_user;
                case "PraktykiStazeZwolnione:128_zPIT11_prakt_26": return _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_128_zPIT11_prakt_26_user;
                case "PraktykiStazeZwolnione:71_zPIT11": return _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_71_zPIT11_user;
                case "PraktykiStazeMalzonek:193_zPIT11_prakt": return _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_193_zPIT11_prakt_user;
                case "PraktykiStazeMalzonek:190_zPIT11_prakt": return _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_190_zPIT11_prakt_user;
                case "PraktykiStazeMalzonekZwolnione:193_zPIT11_prakt_26": return _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_193_zPIT11_prakt_26_user;
                case "PraktykiStazeMalzonekZwolnione:190_zPIT11_prakt_26": return _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_190_zPIT11_prakt_26_user;
                case "PraktykiStazeMalzonekZwolnione:72_zPIT11": return _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_72_zPIT11_user;
            }

            // Reached only when no case matched, as each case returns directly.
            throw new FieldNotFoundException(name, this);
        }

        /// <summary>
        /// The page defines no sub-wizards, so any field name passed here is rejected with
        /// FieldNotFoundException.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        /// <summary>
        /// Fixed page title; it does not depend on which groups are shown.
        /// </summary>
        public override string Name { get { return "Praktyki staże"; } }
        /// <summary>
        /// Reports true only when the flag is set and at least one group is visible, so a page with
        /// every group hidden is never enabled.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return _enabled && Visible;
            }
            set { _enabled = value; }
        }
        public override bool Visible
        {
            get
            {
                // The page counts as visible if any one of the four group flags is true; with all
                // four false it is hidden as a whole.
                return _wizard.P_PraktykiStaze_Visible || _wizard.P_PraktykiStazeZwolnione_Visible || _wizard.P_PraktykiStazeMalzonek_Visible || _wizard.P_PraktykiStazeMalzonekZwolnione_Visible;
            }
        }
        /// <summary>
        /// Compares by reference with the wizard set's current model, so the page counts as clicked
        /// only while it is the one being shown.
        /// </summary>
        public override bool Clicked { get { return ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel()); } }
        /// <summary>
        /// Validates, then either stops on this page with the collected messages or advances and
        /// returns null; a caller must treat null as the success result.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // Keyed by the same "Group:field" names used by SetValue, so the caller can attach
            // each message to its field.
            Dictionary<string, string> validationResults = new Dictionary<string, string>();

            // Fields of hidden groups are skipped, so a value left in a hidden group cannot block
            // moving forward.
            if (_wizard.P_PraktykiStaze_Visible)
            {
                AddValidateResult(validationResults, "PraktykiStaze:131_zPIT11_prakt", _wizard._p_PIT_36.P_131_zPIT11_prakt_Validate());
            }

            // Each field of a group repeats the same visibility check as the field before it.
            if (_wizard.P_PraktykiStaze_Visible)
            {
                AddValidateResult(validationResults, "PraktykiStaze:128_zPIT11_prakt", _wizard._p_PIT_36.P_128_zPIT11_prakt_Validate());
            }

            if (_wizard.P_PraktykiStazeZwolnione_Visible)
            {
                AddValidateResult(validationResults, "PraktykiStazeZwolnione:131_zPIT11_prakt_26", _wizard._p_PIT_36.P_131_zPIT11_prakt_26_Validate());
            }

            if (_wizard.P_PraktykiStazeZwolnione_Visible)
            {
                AddValidateResult(validationResults, "PraktykiStazeZwolnione:128_zPIT11_prakt_26", _wizard._p_PIT_36.P_128_zPIT11_prakt_26_Validate());
            }

            if (_wizard.P_PraktykiStazeZwolnione_Visible)
            {
                AddValidateResult(validationResults, "PraktykiStazeZwolnione:71_zPIT11", _wizard._p_PIT_36.P_71_zPIT11_Validate());
            }

            if (_wizard.P_PraktykiStazeMalzonek_Visible)
            {
                AddValidateResult(validationResults, "PraktykiStazeMalzonek:193_zPIT11_prakt", _wizard._p_PIT_36.P_193_zPIT11_prakt_Validate());
            }

            if (_wizard.P_PraktykiStazeMalzonek_Visible)
            {
                AddValidateResult(validationResults, "PraktykiStazeMalzonek:190_zPIT11_prakt", _wizard._p_PIT_36.P_190_zPIT11_prakt_Validate());
            }

            if (_wizard.P_PraktykiStazeMalzonekZwolnione_Visible)
            {
                AddValidateResult(validationResults, "PraktykiStazeMalzonekZwolnione:193_zPIT11_prakt_26", _wizard._p_PIT_36.P_193_zPIT11_prakt_26_Validate());
            }

            if (_wizard.P_PraktykiStazeMalzonekZwolnione_Visible)
            {
                AddValidateResult(validationResults, "PraktykiStazeMalzonekZwolnione:190_zPIT11_prakt_26", _wizard._p_PIT_36.P_190_zPIT11_prakt_26_Validate());
            }

            if (_wizard.P_PraktykiStazeMalzonekZwolnione_Visible)
            {
                AddValidateResult(validationResults, "PraktykiStazeMalzonekZwolnione:72_zPIT11", _wizard._p_PIT_36.P_72_zPIT11_Validate());
            }

            // If any validation entry was collected, the page stays put and the wizard set's Next
            // is not called.
            if (validationResults.Count > 0) return validationResults;

            // Reached only when nothing was collected, so navigation never happens with a reported
            // field.
            _wizard._wizards.Next(customization);

            // Null, rather than an empty dictionary, signals that the wizard moved on.
            return null;
        }

        /// <summary>
        /// Moves back without validating or clearing any answers, so stored values stay on the
        /// wizard.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Taken from the wizard set, so this page follows the same edit rule as the other pages in
        /// the set.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get { return _wizard._wizards.EnableEditAvailable; }
        }
        /// <summary>
        /// Delegates to the wizard set; this page keeps no edit state of its own.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
