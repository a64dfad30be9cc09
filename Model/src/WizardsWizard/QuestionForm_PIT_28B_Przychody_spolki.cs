/*
 * Drives one page of a step-by-step form wizard, holding revenue amounts that each carry a
 * percentage-rate label, plus a checkbox. It keeps no data of its own: every answer is read from
 * and written to fields on the owning Wizard_PIT_28B, and validation comes from that wizard's
 * _p_PIT_28B object. The host first calls GetQuestionForm to lay out two question groups, then
 * SetValue for each edit, which stores the value and returns a refresh of every answer. Next
 * validates the page before asking the shared wizard collection to move on. Answer keys follow
 * "Question title:code" and must match exactly across GetQuestionForm, SetValue, GetUserValue and
 * Next.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Page object for the "Przychody spółki" step; all navigation and editing-mode calls are
    /// passed to _wizard._wizards, so this class only maps answer keys to wizard fields.
    /// </summary>
    public class QuestionForm_PIT_28B_Przychody_spolki : AQuestionForm
    {
        /// <summary>
        /// Owning wizard, set once in the constructor; it holds the parsed values, the raw user
        /// strings, the visibility flag and the validation object that this page reads and writes.
        /// </summary>
        private Wizard_PIT_28B _wizard;
        /// <summary>
        /// Backing store for Enabled; a new page starts disabled until the host sets it.
        /// </summary>
        private bool _enabled = false;

        /// <summary>
        /// Takes the wizard whose fields this page edits; nothing here checks it, so a null wizard
        /// fails on the first member that reads a field.
        /// </summary>
        public QuestionForm_PIT_28B_Przychody_spolki(Wizard_PIT_28B wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// Exposes the owning wizard as the page's parent so the framework can reach it through the
        /// AQuestionForm contract.
        /// </summary>
        public override AWizard Parent => _wizard;

        /// <summary>
        /// Builds the page layout fresh on each call from the wizard's current field values, so
        /// reopening the page shows what SetValue last stored.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 2 matches the two question groups added below.
            var list = new List<QuestionDefinition>(2);
            // The last argument, 10, equals the number of answers added to q1: one checkbox and
            // nine currency boxes.
            var q1 = new QuestionDefinition("Przychody spółki", "", "", 10);
            // The checkbox value is the wizard bool rendered by bool.ToString, so it reaches the
            // host as "True" or "False"; SetValue parses it back with bool.Parse.
            q1.AddAnswer(new AnswerDefinition("Przychody spółki:Art17", _wizard._p_Przychody_spolki_Przychody_spolki_Art17.ToString(), "Spółka osiągała przychody opodatkowane według stawki określonej na podstawie art. 17 ustawy", AnswerType.Checkbox, "", false, true));
            // Currency answers are shown through ToString(FieldType.Currency) on the stored
            // NullableDecimal, not through the raw text the user typed; that text is kept
            // separately and read back by GetUserValue.
            q1.AddAnswer(new AnswerDefinition("Przychody spółki:C_1_11", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_11.ToString(FieldType.Currency), "Opodatkowane stawką 3%", AnswerType.Text, "", false, true));
            q1.AddAnswer(new AnswerDefinition("Przychody spółki:C_1_12", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_12.ToString(FieldType.Currency), "Opodatkowane stawką 5,5%", AnswerType.Text, "", false, true));
            q1.AddAnswer(new AnswerDefinition("Przychody spółki:C_1_13", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_13.ToString(FieldType.Currency), "Opodatkowane stawką 8,5%", AnswerType.Text, "", false, true));
            q1.AddAnswer(new AnswerDefinition("Przychody spółki:C_1_14", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_14.ToString(FieldType.Currency), "Opodatkowane stawką 10%", AnswerType.Text, "", false, true));
            q1.AddAnswer(new AnswerDefinition("Przychody spółki:C_1_15", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_15.ToString(FieldType.Currency), "Opodatkowane stawką 12%", AnswerType.Text, "", false, true));
            q1.AddAnswer(new AnswerDefinition("Przychody spółki:C_1_16", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_16.ToString(FieldType.Currency), "Opodatkowane stawką 12,5%", AnswerType.Text, "", false, true));
            q1.AddAnswer(new AnswerDefinition("Przychody spółki:C_1_17", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_17.ToString(FieldType.Currency), "Opodatkowane stawką 14%", AnswerType.Text, "", false, true));
            q1.AddAnswer(new AnswerDefinition("Przychody spółki:C_1_18", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_18.ToString(FieldType.Currency), "Opodatkowane stawką 15%", AnswerType.Text, "", false, true));
            q1.AddAnswer(new AnswerDefinition("Przychody spółki:C_1_19", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_19.ToString(FieldType.Currency), "Opodatkowane stawką 17%", AnswerType.Text, "", false, true));
            list.Add(q1);
            // Unlike q1, this group takes the wizard's P_Przychody_spolki_sanacyjne_Visible flag,
            // so it can be hidden; the trailing 9 equals its nine currency answers, C_1_20 to
            // C_1_28.
            var q2 = new QuestionDefinition("Przychody spółki sanacyjne", "Przychody opodatkowane według stawki określonej na podstawie art. 17 ustawy", "", _wizard.P_Przychody_spolki_sanacyjne_Visible, 9);
            q2.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne:C_1_20", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_20.ToString(FieldType.Currency), "Opodatkowane stawką 15%", AnswerType.Text, "", false, true));
            q2.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne:C_1_21", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_21.ToString(FieldType.Currency), "Opodatkowane stawką 27,5%", AnswerType.Text, "", false, true));
            q2.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne:C_1_22", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_22.ToString(FieldType.Currency), "Opodatkowane stawką 42,5%", AnswerType.Text, "", false, true));
            q2.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne:C_1_23", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_23.ToString(FieldType.Currency), "Opodatkowane stawką 50%", AnswerType.Text, "", false, true));
            q2.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne:C_1_24", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_24.ToString(FieldType.Currency), "Opodatkowane stawką 60%", AnswerType.Text, "", false, true));
            q2.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne:C_1_25", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_25.ToString(FieldType.Currency), "Opodatkowane stawką 62,5%", AnswerType.Text, "", false, true));
            q2.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne:C_1_26", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_26.ToString(FieldType.Currency), "Opodatkowane stawką 70%", AnswerType.Text, "", false, true));
            q2.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne:C_1_27", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_27.ToString(FieldType.Currency), "Opodatkowane stawką 75%", AnswerType.Text, "", false, true));
            q2.AddAnswer(new AnswerDefinition("Przychody spółki sanacyjne:C_1_28", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_28.ToString(FieldType.Currency), "Opodatkowane stawką 75%", AnswerType.Text, "", false, true));
            list.Add(q2);
            // Returns the two groups in display order, the always-shown group first and the
            // conditional group second.
            return list;
        }

        /// <summary>
        /// Applies one edited answer to the wizard, then returns updates for every question and
        /// answer on the page, not only the one that changed, so dependent visibility and
        /// validation messages stay current.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Upper-casing with the pl-PL culture and trimming happens before any case, so the
            // stored raw text is also the normalised form; for example "  true " becomes "TRUE",
            // and "1200,50 " becomes "1200,50".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "Przychody spółki:Art17":
                    // bool.Parse ignores case, so "TRUE" and "FALSE" from the step above parse;
                    // any other text throws FormatException before the wizard is changed or the
                    // cache is cleared.
                    _wizard._p_Przychody_spolki_Przychody_spolki_Art17 = bool.Parse(value);
                    break;
                case "Przychody spółki:C_1_11":
                    // The parsed amount is what validation and display read; the conversion is
                    // done by NullableDecimal with FieldType.Currency.
                    _wizard._p_Przychody_spolki_Przychody_spolki_C_1_11 = new NullableDecimal(FieldType.Currency, value);
					// The normalised text goes into the matching _user field so GetUserValue can
					// return it; every currency case below writes this pair, parsed value and raw
					// text, in the same way.
					_wizard._p_Przychody_spolki_Przychody_spolki_C_1_11_user = value;
					break;
                case "Przychody spółki:C_1_12":
                    _wizard._p_Przychody_spolki_Przychody_spolki_C_1_12 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_C_1_12_user = value;
					break;
                case "Przychody spółki:C_1_13":
                    _wizard._p_Przychody_spolki_Przychody_spolki_C_1_13 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_C_1_13_user = value;
					break;
                case "Przychody spółki:C_1_14":
                    _wizard._p_Przychody_spolki_Przychody_spolki_C_1_14 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_C_1_14_user = value;
					break;
                case "Przychody spółki:C_1_15":
                    _wizard._p_Przychody_spolki_Przychody_spolki_C_1_15 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_C_1_15_user = value;
					break;
                case "Przychody spółki:C_1_16":
                    _wizard._p_Przychody_spolki_Przychody_spolki_C_1_16 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_C_1_16_user = value;
					break;
                case "Przychody spółki:C_1_17":
                    _wizard._p_Przychody_spolki_Przychody_spolki_C_1_17 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_C_1_17_user = value;
					break;
                case "Przychody spółki:C_1_18":
                    _wizard._p_Przychody_spolki_Przychody_spolki_C_1_18 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_C_1_18_user = value;
					break;
                case "Przychody spółki:C_1_19":
                    _wizard._p_Przychody_spolki_Przychody_spolki_C_1_19 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_C_1_19_user = value;
					break;
                // The conditional-group fields are stored even while that group is hidden;
                // visibility only affects what Next validates and what the host shows.
                case "Przychody spółki sanacyjne:C_1_20":
                    _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_20 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_20_user = value;
					break;
                case "Przychody spółki sanacyjne:C_1_21":
                    _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_21 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_21_user = value;
					break;
                case "Przychody spółki sanacyjne:C_1_22":
                    _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_22 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_22_user = value;
					break;
                case "Przychody spółki sanacyjne:C_1_23":
                    _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_23 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_23_user = value;
					break;
                case "Przychody spółki sanacyjne:C_1_24":
                    _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_24 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_24_user = value;
					break;
                case "Przychody spółki sanacyjne:C_1_25":
                    _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_25 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_25_user = value;
					break;
                case "Przychody spółki sanacyjne:C_1_26":
                    _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_26 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_26_user = value;
					break;
                case "Przychody spółki sanacyjne:C_1_27":
                    _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_27 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_27_user = value;
					break;
                case "Przychody spółki sanacyjne:C_1_28":
                    _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_28 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_28_user = value;
					break;
                default:
                    // An unknown key throws before ClearCache runs, so a mistyped key leaves the
                    // wizard state and its cache untouched.
                    throw new FieldNotFoundException(name, this);
            }
            // Runs after the store and before the updates are built, so every value, visibility
            // flag and validation result read below comes after this call rather than from before
            // the edit.
            _wizard._wizards.ClearCache();
            // Capacity 21 is the exact count added below: two group headers, the checkbox and
            // eighteen currency answers.
            var result = new List<AnswerUpdate>(21);
            // A header update carrying only the name, for the first group, which has no visibility
            // flag.
            result.Add(new AnswerUpdate("Przychody spółki"));
            // The checkbox update carries no validation result, matching Next, which never
            // validates Art17.
            result.Add(new AnswerUpdate("Przychody spółki:Art17", _wizard._p_Przychody_spolki_Przychody_spolki_Art17.ToString()));
            // Each currency update carries the display string plus the result of the matching
            // P_C_1_xx_Validate call on _p_PIT_28B, so the host can show or clear that field's
            // message right after any edit on the page.
            result.Add(new AnswerUpdate("Przychody spółki:C_1_11", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_11.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_11_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki:C_1_12", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_12.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_12_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki:C_1_13", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_13.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_13_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki:C_1_14", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_14.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_14_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki:C_1_15", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_15.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_15_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki:C_1_16", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_16.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_16_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki:C_1_17", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_17.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_17_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki:C_1_18", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_18.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_18_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki:C_1_19", _wizard._p_Przychody_spolki_Przychody_spolki_C_1_19.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_19_Validate()));
            // Sends the current visibility of the second group, so a change to another answer can
            // show or hide the whole group in one round trip.
            result.Add(new AnswerUpdate("Przychody spółki sanacyjne", _wizard.P_Przychody_spolki_sanacyjne_Visible));
            // These updates are sent whatever the visibility flag says, so hidden fields still
            // receive fresh values and validation results.
            result.Add(new AnswerUpdate("Przychody spółki sanacyjne:C_1_20", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_20.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_20_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki sanacyjne:C_1_21", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_21.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_21_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki sanacyjne:C_1_22", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_22.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_22_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki sanacyjne:C_1_23", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_23.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_23_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki sanacyjne:C_1_24", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_24.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_24_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki sanacyjne:C_1_25", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_25.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_25_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki sanacyjne:C_1_26", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_26.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_26_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki sanacyjne:C_1_27", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_27.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_27_Validate()));
            result.Add(new AnswerUpdate("Przychody spółki sanacyjne:C_1_28", _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_28.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_28_Validate()));
 
            // The list order follows the layout order of GetQuestionForm.
            return result;
        }

        /// <summary>
        /// Returns the text the user last entered for a currency answer, as normalised by SetValue,
        /// instead of the formatted amount.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // Only the eighteen currency keys have cases; the Art17 checkbox key falls through to
            // the default and throws, as does any unknown key.
            switch (name)
            {
                case "Przychody spółki:C_1_11":
					return _wizard._p_Przychody_spolki_Przychody_spolki_C_1_11_user;
                case "Przychody spółki:C_1_12":
					return _wizard._p_Przychody_spolki_Przychody_spolki_C_1_12_user;
                case "Przychody spółki:C_1_13":
					return _wizard._p_Przychody_spolki_Przychody_spolki_C_1_13_user;
                case "Przychody spółki:C_1_14":
					return _wizard._p_Przychody_spolki_Przychody_spolki_C_1_14_user;
                case "Przychody spółki:C_1_15":
					return _wizard._p_Przychody_spolki_Przychody_spolki_C_1_15_user;
                case "Przychody spółki:C_1_16":
					return _wizard._p_Przychody_spolki_Przychody_spolki_C_1_16_user;
                case "Przychody spółki:C_1_17":
					return _wizard._p_Przychody_spolki_Przychody_spolki_C_1_17_user;
                case "Przychody spółki:C_1_18":
					return _wizard._p_Przychody_spolki_Przychody_spolki_C_1_18_user;
                case "Przychody spółki:C_1_19":
					return _wizard._p_Przychody_spolki_Przychody_spolki_C_1_19_user;
                case "Przychody spółki sanacyjne:C_1_20":
					return _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_20_user;
                case "Przychody spółki sanacyjne:C_1_21":
					return _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_21_user;
                case "Przychody spółki sanacyjne:C_1_22":
					return _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_22_user;
                case "Przychody spółki sanacyjne:C_1_23":
					return _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_23_user;
                case "Przychody spółki sanacyjne:C_1_24":
					return _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_24_user;
                case "Przychody spółki sanacyjne:C_1_25":
					return _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_25_user;
                case "Przychody spółki sanacyjne:C_1_26":
					return _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_26_user;
                case "Przychody spółki sanacyjne:C_1_27":
					return _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_27_user;
                case "Przychody spółki sanacyjne:C_1_28":
					return _wizard._p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_28_user;
                	default:
                    // The thrown exception takes the key and this page, so the caller can tell
                    // which field and which page were involved.
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// No answer on this page opens a sub-wizard, so every field passed here is reported as not
        /// found.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        /// <summary>
        /// Matches the title of the first question group.
        /// </summary>
        public override string Name => "Przychody spółki";

        /// <summary>
        /// A plain read/write pair over _enabled, with no side effects on the wizard.
        /// </summary>
        public override bool Enabled { get => _enabled; set => _enabled = value; }

        /// <summary>
        /// Compares by reference against the wizard collection's current page, so it is true only
        /// for this exact instance, not for another page object of the same type.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

        /// <summary>
        /// Validates the page and only moves forward when nothing fails: it returns a
        /// key-to-message map when there are errors, and null after advancing.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // A new map on each call, so errors from an earlier Next do not carry over.
            Dictionary<string,string> errors = new Dictionary<string,string>();
            // Each line passes one answer key with its validation result to the inherited
            // AddValidateResult, which decides what goes into the map; the keys are the same
            // strings the host uses for answers, so errors can be attached to fields.
            AddValidateResult(errors, "Przychody spółki:C_1_11", _wizard._p_PIT_28B.P_C_1_11_Validate());
            AddValidateResult(errors, "Przychody spółki:C_1_12", _wizard._p_PIT_28B.P_C_1_12_Validate());
            AddValidateResult(errors, "Przychody spółki:C_1_13", _wizard._p_PIT_28B.P_C_1_13_Validate());
            AddValidateResult(errors, "Przychody spółki:C_1_14", _wizard._p_PIT_28B.P_C_1_14_Validate());
            AddValidateResult(errors, "Przychody spółki:C_1_15", _wizard._p_PIT_28B.P_C_1_15_Validate());
            AddValidateResult(errors, "Przychody spółki:C_1_16", _wizard._p_PIT_28B.P_C_1_16_Validate());
            AddValidateResult(errors, "Przychody spółki:C_1_17", _wizard._p_PIT_28B.P_C_1_17_Validate());
            AddValidateResult(errors, "Przychody spółki:C_1_18", _wizard._p_PIT_28B.P_C_1_18_Validate());
            AddValidateResult(errors, "Przychody spółki:C_1_19", _wizard._p_PIT_28B.P_C_1_19_Validate());
            // Each second-group check is guarded by the visibility flag, so while the group is
            // hidden its nine fields cannot block navigation, even if their stored values would
            // fail validation.
            if (_wizard.P_Przychody_spolki_sanacyjne_Visible)
                AddValidateResult(errors, "Przychody spółki sanacyjne:C_1_20", _wizard._p_PIT_28B.P_C_1_20_Validate());
            if (_wizard.P_Przychody_spolki_sanacyjne_Visible)
                AddValidateResult(errors, "Przychody spółki sanacyjne:C_1_21", _wizard._p_PIT_28B.P_C_1_21_Validate());
            if (_wizard.P_Przychody_spolki_sanacyjne_Visible)
                AddValidateResult(errors, "Przychody spółki sanacyjne:C_1_22", _wizard._p_PIT_28B.P_C_1_22_Validate());
            if (_wizard.P_Przychody_spolki_sanacyjne_Visible)
                AddValidateResult(errors, "Przychody spółki sanacyjne:C_1_23", _wizard._p_PIT_28B.P_C_1_23_Validate());
            if (_wizard.P_Przychody_spolki_sanacyjne_Visible)
                AddValidateResult(errors, "Przychody spółki sanacyjne:C_1_24", _wizard._p_PIT_28B.P_C_1_24_Validate());
            if (_wizard.P_Przychody_spolki_sanacyjne_Visible)
                AddValidateResult(errors, "Przychody spółki sanacyjne:C_1_25", _wizard._p_PIT_28B.P_C_1_25_Validate());
            if (_wizard.P_Przychody_spolki_sanacyjne_Visible)
                AddValidateResult(errors, "Przychody spółki sanacyjne:C_1_26", _wizard._p_PIT_28B.P_C_1_26_Validate());
            if (_wizard.P_Przychody_spolki_sanacyjne_Visible)
                AddValidateResult(errors, "Przychody spółki sanacyjne:C_1_27", _wizard._p_PIT_28B.P_C_1_27_Validate());
            if (_wizard.P_Przychody_spolki_sanacyjne_Visible)
                AddValidateResult(errors, "Przychody spółki sanacyjne:C_1_28", _wizard._p_PIT_28B.P_C_1_28_Validate());
            // Any recorded entry stops navigation and returns the map; an empty map falls through.
            if (errors.Count > 0)
                return errors;            _wizard._wizards.Next(customization);
            // Null, not an empty map, tells the caller that validation passed and the wizard has
            // already moved on.
            return null;
        }

        /// <summary>
        /// Moves back without validating or changing any answer, so values entered on this page
        /// stay in the wizard.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Read from the wizard collection on each access, so it always reflects that collection's
        /// current state.
        /// </summary>
        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

        /// <summary>
        /// Passes straight to the shared wizard collection; this page changes no state of its own.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
