/*
 * Collects advance tax payments (monthly, quarterly and a total) for one step of the PIT-36
 * business wizard and keeps every answer on the owning wizard, so the page itself holds only its
 * enabled flag. GetQuestionForm builds the groups from the wizard's current values. SetValue
 * normalises the input, writes the parsed value and its raw text to the wizard, clears the shared
 * cache and then reports every answer with fresh visibility and validation. Next checks the
 * visible entries through the validators on _p_PIT_36 and hands navigation to _wizard._wizards,
 * which also serves Back, EnableEdit and the Clicked test.
 */
namespace Model.WizardsWizard
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Common;
    using Common.Custom;
    using Common.Wizards;
    using Common.Forms;

    /// <summary>
    /// Wizard page for advance tax payments, in three groups: monthly, quarterly and a total. The
    /// page shows if any one group is visible, and only visible groups are checked before moving
    /// on.
    /// </summary>
    public class QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaplacony_podatek : AQuestionForm
    {
        /// <summary>
        /// The owning wizard holds all answer fields, visibility flags, the PIT-36 form and the
        /// shared wizard set. In the shown code it is assigned only in the constructor, so every
        /// read and write on this page goes to that one object.
        /// </summary>
        private Wizard_PIT_36_DzialalnoscGospodarcza _wizard;
        /// <summary>
        /// This stores only what the Enabled setter last received. The getter also requires
        /// Visible, so a page that was set enabled while hidden becomes enabled later, once any of
        /// its groups turns visible.
        /// </summary>
        private bool _enabled;
        
        /// <summary>
        /// The wizard is stored without a null check. A null argument is accepted here, and the
        /// failure appears only when a member first reads through _wizard, such as Visible or
        /// SetValue.
        /// </summary>
        public QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaplacony_podatek(Wizard_PIT_36_DzialalnoscGospodarcza wizard)
        {
            // Storing the wizard is the only setup this page needs, since the question list and
            // all values are read from it on demand.
            this._wizard = wizard;
        }
        
        /// <summary>
        /// The parent is the same wizard this page reads and writes, returned as its AWizard base
        /// type.
        /// </summary>
        public override AWizard Parent
        {
            get
            {
                return this._wizard;
            }
        }
        
        /// <summary>
        /// Visibility is not cached on the page; each read asks the wizard again, so it follows any
        /// change that the wizard's flags make after ClearCache.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // The || operator short-circuits, so when the monthly flag is true the other two
                // are not read. Monthly false, quarterly true and total false still gives true,
                // and the page shows only its quarterly group.
                return this._wizard.P_PodatekMiesiecznie_Visible || this._wizard.P_PodatekKwartalnie_Visible || this._wizard.P_PodatekSuma_Visible;
            }
        }
        
        /// <summary>
        /// Builds the three question groups in the fixed order monthly, quarterly, total. The
        /// answers below are attached by index, so that order must match.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The last number of each group matches how many answers are added to it: 13 is 1
            // checkbox plus 12 months, 5 is 1 checkbox plus 4 quarters, and 1 is the total.
            var forms = new QuestionDefinition[3] {
                new QuestionDefinition(
                    "PodatekMiesięcznie",
                    "Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działalności gospodarczej opodatkowanej wg skali podatkowej za poszczególne miesiące (Melsarel)",
                    "",
                    this._wizard.P_PodatekMiesiecznie_Visible,
                    13),
                new QuestionDefinition(
                    "PodatekKwartalnie",
                    "Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działalności gospodarczej opodatkowanej wg skali podatkowej za poszczególne kwartały (Melsarel)",
                    "",
                    this._wizard.P_PodatekKwartalnie_Visible,
                    5),
                new QuestionDefinition(
                    "PodatekSuma",
                    "Suma zapłaconych zaliczek na podatek dochodowy z działalności gospodarczej opodatkowanej wg skali podatkowej (Melsarel)",
                    "",
                    this._wizard.P_PodatekSuma_Visible,
                    1) };
            
            // Answer names take the form "Group:code". SetValue, GetUserValue and Next switch on
            // these exact strings, including the Polish "ę", so any rename must be made in all of
            // them.
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:310_KopiujDG",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_310_KopiujDG).ToString(),
                    "zaznacz, jeśli melsarel opłacił wszystkie należne zaliczki",
                    AnswerType.Checkbox,
                    "",
                    false,
                    true));
            // Monthly amounts are formatted with FieldType.Integer, the same field type SetValue
            // passes to NullableDecimal when it parses these answers. The labels are Roman month
            // numerals, and their position in this group gives the order in which they are
            // displayed.
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:328dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_328dg).ToString(FieldType.Integer),
                    "I",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            // Month II uses code 329, one above month I. The codes climb by one through month VI,
            // which is why the answer names cannot all be derived from the month index.
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:329dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_329dg).ToString(FieldType.Integer),
                    "II",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:330dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_330dg).ToString(FieldType.Integer),
                    "III",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:331dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_331dg).ToString(FieldType.Integer),
                    "IV",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:332dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_332dg).ToString(FieldType.Integer),
                    "V",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            // Month VI closes the first half of the year with code 333. The next month's code does
            // not follow on from it.
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:333dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_333dg).ToString(FieldType.Integer),
                    "VI",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            // The codes jump here from 333 to 355, so months VII to XII use 355 to 360. Anything
            // that maps a month number to a field code must handle this gap instead of adding an
            // offset to 328.
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:355dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_355dg).ToString(FieldType.Integer),
                    "VII",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:356dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_356dg).ToString(FieldType.Integer),
                    "VIII",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:357dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_357dg).ToString(FieldType.Integer),
                    "IX",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:358dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_358dg).ToString(FieldType.Integer),
                    "X",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:359dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_359dg).ToString(FieldType.Integer),
                    "XI",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            // Month XII, code 360, is the twelfth amount and the last of the 13 answers that the
            // monthly group was sized for.
            forms[0].AddAnswer(
                new AnswerDefinition(
                    "PodatekMiesięcznie:360dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_360dg).ToString(FieldType.Integer),
                    "XII",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            
            // The quarterly group opens with its own checkbox under the same code 310_KopiujDG but
            // a different group prefix, so the two names stay distinct in every switch.
            forms[1].AddAnswer(
                new AnswerDefinition(
                    "PodatekKwartalnie:310_KopiujDG",
                    (this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_310_KopiujDG).ToString(),
                    "zaznacz, jeśli melsarel opłacił wszystkie należne zaliczki",
                    AnswerType.Checkbox,
                    "",
                    false,
                    true));
            forms[1].AddAnswer(
                new AnswerDefinition(
                    "PodatekKwartalnie:330dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_330dg).ToString(FieldType.Integer),
                    "I kwartał",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            forms[1].AddAnswer(
                new AnswerDefinition(
                    "PodatekKwartalnie:333dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_333dg).ToString(FieldType.Integer),
                    "II kwartał",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            forms[1].AddAnswer(
                new AnswerDefinition(
                    "PodatekKwartalnie:357dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_357dg).ToString(FieldType.Integer),
                    "III kwartał",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            // Quarter IV, code 360, completes the 5 answers that the quarterly group was sized
            // for.
            forms[1].AddAnswer(
                new AnswerDefinition(
                    "PodatekKwartalnie:360dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_360dg).ToString(FieldType.Integer),
                    "IV kwartał",
                    AnswerType.Decimal,
                    "",
                    false,
                    true));
            
            // Unlike every other answer here, the total passes false as its last argument.
            forms[2].AddAnswer(
                new AnswerDefinition(
                    "PodatekSuma:361dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekSuma_361dg).ToString(FieldType.Integer),
                    "Suma zapłaconych zaliczek na podatek:",
                    AnswerType.Decimal,
                    "",
                    false,
                    false));
            
            // The array is copied into a new List before it is returned as read-only.
            return new List<QuestionDefinition>(forms);
        }
        
        /// <summary>
        /// A null value throws NullReferenceException at the ToUpper call, before the name is
        /// checked. Every value is normalised before it is stored, so " 1200 " is kept as "1200"
        /// and a lowercase entry is kept in upper case.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Upper-casing with the pl-PL culture and trimming comes first so every branch sees
            // the same normalised text. bool.Parse ignores case, so "TRUE" and "FALSE" still
            // parse, but any other text throws FormatException instead of being stored.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            
            // Each numeric case stores two things: the parsed NullableDecimal used in
            // calculations, and the raw text the filer typed, which GetUserValue returns. Keep
            // both writes together so the two never drift apart.
            switch (name)
            {
                // An empty or blank value trims to "", which bool.Parse rejects with
                // FormatException. The field then keeps its old value and the cache is not
                // cleared.
                case "PodatekMiesięcznie:310_KopiujDG":
                    // The checkbox value round-trips as bool.ToString() output ("True" or
                    // "False"), which bool.Parse accepts after upper-casing.
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_310_KopiujDG = bool.Parse(value);
                    break;
                // The parsed value and the raw text are written in that order. Because the text
                // has already been upper-cased and trimmed, GetUserValue returns the normalised
                // form, not the exact keystrokes.
                case "PodatekMiesięcznie:328dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_328dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_328dg_user = value;
                    break;
                // This is the same two-write pattern as month I. Only the field pair changes from
                // case to case.
                case "PodatekMiesięcznie:329dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_329dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_329dg_user = value;
                    break;
                case "PodatekMiesięcznie:330dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_330dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_330dg_user = value;
                    break;
                case "PodatekMiesięcznie:331dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_331dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_331dg_user = value;
                    break;
                case "PodatekMiesięcznie:332dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_332dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_332dg_user = value;
                    break;
                case "PodatekMiesięcznie:333dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_333dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_333dg_user = value;
                    break;
                case "PodatekMiesięcznie:355dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_355dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_355dg_user = value;
                    break;
                case "PodatekMiesięcznie:356dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_356dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_356dg_user = value;
                    break;
                case "PodatekMiesięcznie:357dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_357dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_357dg_user = value;
                    break;
                case "PodatekMiesięcznie:358dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_358dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_358dg_user = value;
                    break;
                case "PodatekMiesięcznie:359dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_359dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_359dg_user = value;
                    break;
                // The last monthly case, code 360, has its own monthly field pair, apart from the
                // quarterly 360 pair further down.
                case "PodatekMiesięcznie:360dg":
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_360dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_360dg_user = value;
                    break;
                // The quarterly checkbox is stored apart from the monthly one, so ticking one
                // never changes the other.
                case "PodatekKwartalnie:310_KopiujDG":
                    // Only the quarterly checkbox field changes here. The monthly checkbox keeps
                    // its value.
                    this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_310_KopiujDG = bool.Parse(value);
                    break;
                // The quarterly keys reuse the number codes of the months that close each quarter:
                // 330 is III, 333 is VI, 357 is IX and 360 is XII. They are still stored in their
                // own quarterly fields.
                case "PodatekKwartalnie:330dg":
                    // The quarterly 330 pair is written, while the monthly 330 pair stays as it
                    // was, even though both answers are reported through the same P_330dg_Validate
                    // result.
                    this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_330dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_330dg_user = value;
                    break;
                case "PodatekKwartalnie:333dg":
                    this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_333dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_333dg_user = value;
                    break;
                case "PodatekKwartalnie:357dg":
                    this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_357dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_357dg_user = value;
                    break;
                case "PodatekKwartalnie:360dg":
                    this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_360dg = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_360dg_user = value;
                    break;
                // An unknown name throws before anything is cleared or rebuilt, so a bad key
                // leaves the wizard state as it was.
                default:
                    // This is also the branch for the total "PodatekSuma:361dg", which has no case
                    // here, so this method cannot set the total.
                    throw new FieldNotFoundException(name, this);
            }
            
            // This runs after the field is written and before visibility and validation are read
            // back below, so those reads follow the new value. Moving it after the updates are
            // built would report state from before the change.
            this._wizard._wizards.ClearCache();
            
            // The capacity of 22 is 3 group visibility flags, 2 checkboxes, 12 months, 4 quarters
            // and 1 total. Adjust it if answers are added or removed.
            var result = new List<AnswerUpdate>(22);
            // Every answer is sent back after any single change, not just the edited one.
            // Visibility and validation of other fields can depend on the new value.
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie",
                    this._wizard.P_PodatekMiesiecznie_Visible));
            // Checkbox updates carry no validation result; only the numeric entries do.
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:310_KopiujDG",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_310_KopiujDG).ToString()));
            // Each numeric update carries the formatted value and the validator result from
            // _p_PIT_36 that matches its code. The order of the updates follows GetQuestionForm: a
            // group flag, then that group's answers.
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:328dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_328dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_328dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:329dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_329dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_329dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:330dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_330dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_330dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:331dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_331dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_331dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:332dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_332dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_332dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:333dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_333dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_333dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:355dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_355dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_355dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:356dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_356dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_356dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:357dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_357dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_357dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:358dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_358dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_358dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:359dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_359dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_359dg_Validate()));
            // The last monthly update, code 360, is followed by the quarterly group flag.
            result.Add(
                new AnswerUpdate(
                    "PodatekMiesięcznie:360dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_360dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_360dg_Validate()));
            // The group's visibility is sent again with every change, so the client can show or
            // hide a whole group as soon as another answer changes it.
            result.Add(
                new AnswerUpdate(
                    "PodatekKwartalnie",
                    this._wizard.P_PodatekKwartalnie_Visible));
            // The quarterly checkbox is echoed in the same way as the monthly one, as its bool
            // text with no validation result.
            result.Add(
                new AnswerUpdate(
                    "PodatekKwartalnie:310_KopiujDG",
                    (this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_310_KopiujDG).ToString()));
            // A quarterly entry is validated by the same P_36 validator as the month with the same
            // code. For example, "PodatekKwartalnie:330dg" and "PodatekMiesięcznie:330dg" both use
            // P_330dg_Validate.
            result.Add(
                new AnswerUpdate(
                    "PodatekKwartalnie:330dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_330dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_330dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekKwartalnie:333dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_333dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_333dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekKwartalnie:357dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_357dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_357dg_Validate()));
            result.Add(
                new AnswerUpdate(
                    "PodatekKwartalnie:360dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_360dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_360dg_Validate()));
            // The total's visibility flag comes last among the group flags, just before the total
            // itself.
            result.Add(
                new AnswerUpdate(
                    "PodatekSuma",
                    this._wizard.P_PodatekSuma_Visible));
            // The total is included so its shown value and validation refresh whenever a monthly
            // or quarterly amount changes.
            result.Add(
                new AnswerUpdate(
                    "PodatekSuma:361dg",
                    (this._wizard._p_Zaplacony_podatek_PodatekSuma_361dg).ToString(FieldType.Integer),
                    this._wizard._p_PIT_36.P_361dg_Validate()));
            
            // When no exception was thrown the list always holds 22 updates: 14 for the monthly
            // group, 6 for the quarterly group and 2 for the total, each counting its group flag.
            return result;
        }
        
        /// <summary>
        /// Returns the raw text the filer last typed for a numeric field. The checkboxes and the
        /// total have no case, so asking for them throws FieldNotFoundException.
        /// </summary>
        public override string? GetUserValue(string name)
        {
            // Only the 16 amount fields have a stored raw text, 12 monthly and 4 quarterly. The
            // return type is nullable, so callers must handle a null text for a field that holds
            // none.
            switch (name)
            {
                case "PodatekMiesięcznie:328dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_328dg_user;
                case "PodatekMiesięcznie:329dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_329dg_user;
                case "PodatekMiesięcznie:330dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_330dg_user;
                case "PodatekMiesięcznie:331dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_331dg_user;
                case "PodatekMiesięcznie:332dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_332dg_user;
                case "PodatekMiesięcznie:333dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_333dg_user;
                case "PodatekMiesięcznie:355dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_355dg_user;
                case "PodatekMiesięcznie:356dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_356dg_user;
                case "PodatekMiesięcznie:357dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_357dg_user;
                case "PodatekMiesięcznie:358dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_358dg_user;
                case "PodatekMiesięcznie:359dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_359dg_user;
                case "PodatekMiesięcznie:360dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_360dg_user;
                // The quarterly raw text is kept in its own field, so "PodatekKwartalnie:330dg"
                // can return something other than "PodatekMiesięcznie:330dg".
                case "PodatekKwartalnie:330dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_330dg_user;
                case "PodatekKwartalnie:333dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_333dg_user;
                case "PodatekKwartalnie:357dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_357dg_user;
                case "PodatekKwartalnie:360dg":
                    return this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_360dg_user;
                // Group names such as "PodatekKwartalnie" have no case either, so passing a group
                // name instead of an answer name throws as well.
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }
        
        /// <summary>
        /// This page has no sub-wizards, so any click is reported as an unknown field.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // No answer on this page opens a sub-wizard, so every field name, valid or not,
            // reaches this throw.
            throw new FieldNotFoundException(field, this);
        }
        
        /// <summary>
        /// The page title is a fixed string and does not depend on which groups are visible.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Zapłacony podatek";
            }
        }
        
        /// <summary>
        /// Enabled combines the stored flag with Visible on every read. For example, with _enabled
        /// true and all three group flags false, it returns false.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                // A page that is not visible is never enabled, whatever was last set.
                return this._enabled && this.Visible;
            }
            // The setter stores the value as given and does not test visibility. The effect of a
            // set shows up only through the getter.
            set
            {
                // Writing false here keeps the page disabled even when it is visible, since the
                // getter needs both conditions.
                this._enabled = value;
            }
        }
        
        /// <summary>
        /// Clicked is computed, never stored, so it changes as soon as the wizard set moves to
        /// another page.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                // The page counts as clicked only when it is the exact object the wizard set holds
                // as current. Reference identity is used, not equality.
                return object.ReferenceEquals(this, this._wizard._wizards.GetCurrentClassModel());
            }
        }
        
        /// <summary>
        /// Returns null after advancing when every visible entry passes. Otherwise it returns a map
        /// of answer name to message and stays on this page. Entries in hidden groups are skipped,
        /// so stale values there never block moving on.
        /// </summary>
        public override Dictionary<string, string>? Next(Customization customization)
        {
            // Only AddValidateResult puts entries in this map, and Next advances only if the map
            // is still empty. The two checkboxes are never validated here, so their values never
            // block moving on.
            var validations = new Dictionary<string, string>();

            // The visibility flag is read again before each entry rather than once per group. All
            // twelve monthly checks depend on the same flag.
            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                this.AddValidateResult(validations, "PodatekMiesięcznie:328dg", this._wizard._p_PIT_36.P_328dg_Validate());
            }

            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                this.AddValidateResult(validations, "PodatekMiesięcznie:329dg", this._wizard._p_PIT_36.P_329dg_Validate());
            }

            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                this.AddValidateResult(validations, "PodatekMiesięcznie:330dg", this._wizard._p_PIT_36.P_330dg_Validate());
            }

            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                this.AddValidateResult(validations, "PodatekMiesięcznie:331dg", this._wizard._p_PIT_36.P_331dg_Validate());
            }

            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                this.AddValidateResult(validations, "PodatekMiesięcznie:332dg", this._wizard._p_PIT_36.P_332dg_Validate());
            }

            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                this.AddValidateResult(validations, "PodatekMiesięcznie:333dg", this._wizard._p_PIT_36.P_333dg_Validate());
            }

            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                // From month VII on, the validators follow the 355 to 360 codes, matching the jump
                // in the answer names.
                this.AddValidateResult(validations, "PodatekMiesięcznie:355dg", this._wizard._p_PIT_36.P_355dg_Validate());
            }

            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                this.AddValidateResult(validations, "PodatekMiesięcznie:356dg", this._wizard._p_PIT_36.P_356dg_Validate());
            }

            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                this.AddValidateResult(validations, "PodatekMiesięcznie:357dg", this._wizard._p_PIT_36.P_357dg_Validate());
            }

            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                this.AddValidateResult(validations, "PodatekMiesięcznie:358dg", this._wizard._p_PIT_36.P_358dg_Validate());
            }

            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                this.AddValidateResult(validations, "PodatekMiesięcznie:359dg", this._wizard._p_PIT_36.P_359dg_Validate());
            }

            if (this._wizard.P_PodatekMiesiecznie_Visible)
            {
                this.AddValidateResult(validations, "PodatekMiesięcznie:360dg", this._wizard._p_PIT_36.P_360dg_Validate());
            }

            // The quarterly checks call the validators for codes 330, 333, 357 and 360 again. When
            // both the monthly and quarterly groups are visible, the same result can therefore be
            // reported under two keys, one for each group.
            if (this._wizard.P_PodatekKwartalnie_Visible)
            {
                this.AddValidateResult(validations, "PodatekKwartalnie:330dg", this._wizard._p_PIT_36.P_330dg_Validate());
            }

            if (this._wizard.P_PodatekKwartalnie_Visible)
            {
                this.AddValidateResult(validations, "PodatekKwartalnie:333dg", this._wizard._p_PIT_36.P_333dg_Validate());
            }

            if (this._wizard.P_PodatekKwartalnie_Visible)
            {
                this.AddValidateResult(validations, "PodatekKwartalnie:357dg", this._wizard._p_PIT_36.P_357dg_Validate());
            }

            if (this._wizard.P_PodatekKwartalnie_Visible)
            {
                this.AddValidateResult(validations, "PodatekKwartalnie:360dg", this._wizard._p_PIT_36.P_360dg_Validate());
            }

            // The total is validated only when its own group is visible, regardless of the other
            // two flags.
            if (this._wizard.P_PodatekSuma_Visible)
            {
                this.AddValidateResult(validations, "PodatekSuma:361dg", this._wizard._p_PIT_36.P_361dg_Validate());
            }

            // Advancing happens only when there are no messages at all; a single failed entry
            // keeps the filer here.
            if (validations.Count > 0)
            {
                // Returning the map keeps the filer on this page. Nothing has been written, and
                // the cache is not cleared on this path.
                return validations;
            }
            
            // Navigation belongs to the shared wizard set. The page only decides whether it may be
            // called, so moving to the next page happens after all visible entries have passed.
            this._wizard._wizards.Next(customization);
            // A null result tells the caller that the wizard has already moved on. An empty map is
            // never returned.
            return null;
        }
        
        /// <summary>
        /// Back skips validation entirely, so the filer can leave with failing entries. Whatever
        /// was stored stays on the wizard.
        /// </summary>
        public override void Back()
        {
            this._wizard._wizards.Back();
        }

        /// <summary>
        /// This page adds no condition of its own and reports what the shared wizard set allows.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return this._wizard._wizards.EnableEditAvailable;
            }
        }

        /// <summary>
        /// Edit mode is switched on in the shared wizard set, not on this page, so its effect
        /// reaches beyond this page.
        /// </summary>
        public override void EnableEdit()
        {
            this._wizard._wizards.EnableEdit();
        }
    }
}
