/*
 * Builds and drives one wizard page for paid advance tax amounts, entered per month, per quarter
 * or as a single sum, with every value stored on the shared Wizard_PIT_36L_DzialalnoscGospodarcza
 * object rather than on the form. GetQuestionForm reads the wizard's fields and visibility flags
 * to describe three question groups. SetValue writes one edited answer back to the wizard, clears
 * the wizard set's cache and returns a fresh snapshot of every field. Next validates only the
 * groups that are visible and moves on only when nothing was collected. Back, edit and
 * current-page checks are passed straight to the wizard's _wizards object.
 */
namespace Model.WizardsWizard
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Common;
    using Common.Forms;
    using Common.Wizards;


    /// <summary>
    /// Page class whose own state is only the _enabled flag; every answer value, visibility flag
    /// and validator belongs to the wizard passed to the constructor, so several forms built on the
    /// same wizard see the same data.
    /// </summary>
    public class QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaplacony_podatek: AQuestionForm
    {
        /// <summary>
        /// Owning wizard, used for every read and write; it is not null-checked, so a null wizard
        /// fails on the first member access.
        /// </summary>
        private Wizard_PIT_36L_DzialalnoscGospodarcza _wizard;
        /// <summary>
        /// Starts false, so the page is disabled until a caller sets Enabled to true, and even then
        /// the getter still requires Visible.
        /// </summary>
        private bool _enabled = false;


        public QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaplacony_podatek(Wizard_PIT_36L_DzialalnoscGospodarcza wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// Exposes the owning wizard as the page's parent, so navigation code can reach it through
        /// the base type.
        /// </summary>
        public override AWizard Parent {
            get
            {
                return _wizard;
            }
        }

        /// <summary>
        /// The page counts as visible when at least one of the three groups is visible; with all
        /// three flags false, the whole page is hidden and Enabled reports false.
        /// </summary>
        public override bool Visible
        {
            get
            {
                return _wizard.P_PodatekMiesiecznie_Visible || _wizard.P_PodatekKwartalnie_Visible || _wizard.P_PodatekSuma_Visible;
            }
        }

        /// <summary>
        /// Produces three question definitions in a fixed order (monthly, quarterly, sum), each
        /// built from the wizard's current values, so the form shows what is stored and never
        /// defaults of its own.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 3 matches the three groups added below.
            var list = new List<QuestionDefinition>(3);
            Common.Wizards.QuestionDefinition q;
            

            q = new Common.Wizards.QuestionDefinition("PodatekMiesiecznie", "Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działalności gospodarczej opodatkowanych liniowo za poszczególne miesiące (Melsarel)", "", _wizard.P_PodatekMiesiecznie_Visible, 13);
            // The checkbox value is the bool's ToString(), "True" or "False", which SetValue later
            // reads back with bool.Parse.
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:103_KopiujDG", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_103_KopiujDG.ToString(), "zaznacz, jeśli melsarel opłacił wszystkie należne zaliczki", Common.Wizards.AnswerType.Checkbox, "", false, true));
            // Amounts are formatted with FieldType.GenericNumber, the same type SetValue uses to
            // parse them, so the display and the stored value follow one format.
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:103dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_103dg.ToString(FieldType.GenericNumber), "I:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:104dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_104dg.ToString(FieldType.GenericNumber), "II:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:105dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_105dg.ToString(FieldType.GenericNumber), "III:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:106dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_106dg.ToString(FieldType.GenericNumber), "IV:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:107dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_107dg.ToString(FieldType.GenericNumber), "V:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:108dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_108dg.ToString(FieldType.GenericNumber), "VI:", Common.Wizards.AnswerType.Text, "", false, true));
            // After 108dg for month VI, the keys jump to 130dg for VII through 135dg for XII, so
            // the key numbers are not one continuous range.
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:130dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_130dg.ToString(FieldType.GenericNumber), "VII:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:131dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_131dg.ToString(FieldType.GenericNumber), "VIII:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:132dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_132dg.ToString(FieldType.GenericNumber), "IX:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:133dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_133dg.ToString(FieldType.GenericNumber), "X:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:134dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_134dg.ToString(FieldType.GenericNumber), "XI:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekMiesiecznie:135dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_135dg.ToString(FieldType.GenericNumber), "XII:", Common.Wizards.AnswerType.Text, "", false, true));
            list.Add(q);

            // The last argument, 5, matches this group's answers: one checkbox plus four quarterly
            // amounts.
            q = new Common.Wizards.QuestionDefinition("PodatekKwartalnie", "Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działalności gospodarczej opodatkowanych liniowo za poszczególne kwartały (Melsarel)", "", _wizard.P_PodatekKwartalnie_Visible, 5);
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekKwartalnie:103_KopiujDG", this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_103_KopiujDG.ToString(), "zaznacz, jeśli melsarel opłacił wszystkie należne zaliczki", Common.Wizards.AnswerType.Checkbox, "", false, true));
            // The quarterly keys 105dg, 108dg, 132dg and 135dg reuse the numbers of monthly keys
            // III, VI, IX and XII; they are still separate wizard fields, but later code validates
            // each pair with the same P_…dg_Validate call.
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekKwartalnie:105dg", this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_105dg.ToString(FieldType.GenericNumber), "I kwartał:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekKwartalnie:108dg", this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_108dg.ToString(FieldType.GenericNumber), "II kwartał:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekKwartalnie:132dg", this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_132dg.ToString(FieldType.GenericNumber), "III kwartał:", Common.Wizards.AnswerType.Text, "", false, true));
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekKwartalnie:135dg", this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_135dg.ToString(FieldType.GenericNumber), "IV kwartał:", Common.Wizards.AnswerType.Text, "", false, true));
            list.Add(q);

            // The sum group holds a single answer, matching the count 1 passed here.
            q = new Common.Wizards.QuestionDefinition("PodatekSuma", "Suma zapłaconych zaliczek na podatek dochodowy od przychodów z działalności gospodarczej opodatkowanych liniowo (Melsarel)", "", _wizard.P_PodatekSuma_Visible, 1);
            // Unlike every other answer on this page, this one passes false as the last flag;
            // SetValue and GetUserValue also have no case for its key.
            q.AddAnswer(new Common.Wizards.AnswerDefinition("PodatekSuma:136dg", this._wizard._p_Zaplacony_podatek_PodatekSuma_136dg.ToString(FieldType.GenericNumber), "Suma zapłaconych zaliczek na podatek:", Common.Wizards.AnswerType.Text, "", false, false));
            list.Add(q);

            return list;
        }

        /// <summary>
        /// Stores one edited answer and returns the full set of updates, because changing one field
        /// can alter other fields' visibility, values or validation messages.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The input is upper-cased with Polish culture rules and trimmed before any parsing. A
            // null value throws here, before the switch. For example, " true " becomes "TRUE",
            // which bool.Parse accepts.
            var val = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // Each key maps to one wizard field; any key not listed, including the checkbox keys'
            // neighbour PodatekSuma:136dg, falls through to the default and throws.
            switch (name)
            {
                case "PodatekMiesiecznie:103_KopiujDG":
                    // bool.Parse ignores case, so "TRUE" and "FALSE" both work; any other text
                    // throws a FormatException and leaves the field unchanged. Checkbox answers
                    // get no raw-text copy.
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_103_KopiujDG = bool.Parse(val);
                    break;
                case "PodatekMiesiecznie:103dg":
                    // Each numeric answer keeps two copies: the value parsed as GenericNumber, and
                    // the cleaned text in the _user field. The text stored is the trimmed,
                    // upper-cased val, not the raw input, so GetUserValue returns that form.
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_103dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_103dg_user = val;
                    break;
                case "PodatekMiesiecznie:104dg":
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_104dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_104dg_user = val;
                    break;
                case "PodatekMiesiecznie:105dg":
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_105dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_105dg_user = val;
                    break;
                case "PodatekMiesiecznie:106dg":
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_106dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_106dg_user = val;
                    break;
                case "PodatekMiesiecznie:107dg":
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_107dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_107dg_user = val;
                    break;
                case "PodatekMiesiecznie:108dg":
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_108dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_108dg_user = val;
                    break;
                case "PodatekMiesiecznie:130dg":
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_130dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_130dg_user = val;
                    break;
                case "PodatekMiesiecznie:131dg":
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_131dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_131dg_user = val;
                    break;
                case "PodatekMiesiecznie:132dg":
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_132dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_132dg_user = val;
                    break;
                case "PodatekMiesiecznie:133dg":
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_133dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_133dg_user = val;
                    break;
                case "PodatekMiesiecznie:134dg":
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_134dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_134dg_user = val;
                    break;
                case "PodatekMiesiecznie:135dg":
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_135dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_135dg_user = val;
                    break;
                case "PodatekKwartalnie:103_KopiujDG":
                    _wizard._p_Zaplacony_podatek_PodatekKwartalnie_103_KopiujDG = bool.Parse(val);
                    break;
                // Quarterly answers write their own PodatekKwartalnie fields and never the
                // matching monthly fields, even though both share validators in the reply.
                case "PodatekKwartalnie:105dg":
                    _wizard._p_Zaplacony_podatek_PodatekKwartalnie_105dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekKwartalnie_105dg_user = val;
                    break;
                case "PodatekKwartalnie:108dg":
                    _wizard._p_Zaplacony_podatek_PodatekKwartalnie_108dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekKwartalnie_108dg_user = val;
                    break;
                case "PodatekKwartalnie:132dg":
                    _wizard._p_Zaplacony_podatek_PodatekKwartalnie_132dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekKwartalnie_132dg_user = val;
                    break;
                case "PodatekKwartalnie:135dg":
                    _wizard._p_Zaplacony_podatek_PodatekKwartalnie_135dg = new NullableDecimal(FieldType.GenericNumber, val);
                    _wizard._p_Zaplacony_podatek_PodatekKwartalnie_135dg_user = val;
                    break;
                default:
                    // An unknown key throws before ClearCache runs, so the wizard's cache and
                    // every other field stay as they were.
                    throw new FieldNotFoundException(name, this);
            }

            // The cache is cleared only after the write succeeds and before any visibility flag or
            // validator is read below, so the returned snapshot reflects the new value.
            this._wizard._wizards.ClearCache();
            // 22 = 3 group visibility entries + 13 monthly answers + 5 quarterly answers + 1 sum
            // answer, the exact number of Add calls that follow.
            var result = new List<AnswerUpdate>(22);
            // Group entries carry only a visibility flag, so the UI can show or hide a whole group
            // after the edit.
            result.Add(new AnswerUpdate("PodatekMiesiecznie", _wizard.P_PodatekMiesiecznie_Visible));
            // Checkbox entries carry only their value, with no validation result.
            result.Add(new AnswerUpdate("PodatekMiesiecznie:103_KopiujDG", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_103_KopiujDG.ToString()));
            // Numeric entries carry the re-formatted stored value and the result of the matching
            // validator on the wizard's _p_PIT_36L object.
            result.Add(new AnswerUpdate("PodatekMiesiecznie:103dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_103dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_103dg_Validate()));
            result.Add(new AnswerUpdate("PodatekMiesiecznie:104dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_104dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_104dg_Validate()));
            result.Add(new AnswerUpdate("PodatekMiesiecznie:105dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_105dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_105dg_Validate()));
            result.Add(new AnswerUpdate("PodatekMiesiecznie:106dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_106dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_106dg_Validate()));
            result.Add(new AnswerUpdate("PodatekMiesiecznie:107dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_107dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_107dg_Validate()));
            result.Add(new AnswerUpdate("PodatekMiesiecznie:108dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_108dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_108dg_Validate()));
            result.Add(new AnswerUpdate("PodatekMiesiecznie:130dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_130dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_130dg_Validate()));
            result.Add(new AnswerUpdate("PodatekMiesiecznie:131dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_131dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_131dg_Validate()));
            result.Add(new AnswerUpdate("PodatekMiesiecznie:132dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_132dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_132dg_Validate()));
            result.Add(new AnswerUpdate("PodatekMiesiecznie:133dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_133dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_133dg_Validate()));
            result.Add(new AnswerUpdate("PodatekMiesiecznie:134dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_134dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_134dg_Validate()));
            result.Add(new AnswerUpdate("PodatekMiesiecznie:135dg", this._wizard._p_Zaplacony_podatek_PodatekMiesiecznie_135dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_135dg_Validate()));
            result.Add(new AnswerUpdate("PodatekKwartalnie", _wizard.P_PodatekKwartalnie_Visible));
            result.Add(new AnswerUpdate("PodatekKwartalnie:103_KopiujDG", this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_103_KopiujDG.ToString()));
            // This quarterly entry uses P_105dg_Validate, the same validator as the monthly III
            // entry, so both display the same validation result.
            result.Add(new AnswerUpdate("PodatekKwartalnie:105dg", this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_105dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_105dg_Validate()));
            result.Add(new AnswerUpdate("PodatekKwartalnie:108dg", this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_108dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_108dg_Validate()));
            result.Add(new AnswerUpdate("PodatekKwartalnie:132dg", this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_132dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_132dg_Validate()));
            result.Add(new AnswerUpdate("PodatekKwartalnie:135dg", this._wizard._p_Zaplacony_podatek_PodatekKwartalnie_135dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_135dg_Validate()));
            result.Add(new AnswerUpdate("PodatekSuma", _wizard.P_PodatekSuma_Visible));
            // The sum is reported back with its validation result even though SetValue never
            // writes it, so its shown value is whatever the wizard currently holds.
            result.Add(new AnswerUpdate("PodatekSuma:136dg", this._wizard._p_Zaplacony_podatek_PodatekSuma_136dg.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_136dg_Validate()));
            return result;
        }

        /// <summary>
        /// Returns the text the user last typed, as cleaned by SetValue, for numeric keys only;
        /// checkbox keys and PodatekSuma:136dg throw FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "PodatekMiesiecznie:103dg":
                    // The result is whatever SetValue last stored in this field, so it reflects
                    // the upper-cased, trimmed input and not the displayed formatted number.
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_103dg_user;
                case "PodatekMiesiecznie:104dg":
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_104dg_user;
                case "PodatekMiesiecznie:105dg":
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_105dg_user;
                case "PodatekMiesiecznie:106dg":
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_106dg_user;
                case "PodatekMiesiecznie:107dg":
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_107dg_user;
                case "PodatekMiesiecznie:108dg":
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_108dg_user;
                case "PodatekMiesiecznie:130dg":
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_130dg_user;
                case "PodatekMiesiecznie:131dg":
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_131dg_user;
                case "PodatekMiesiecznie:132dg":
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_132dg_user;
                case "PodatekMiesiecznie:133dg":
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_133dg_user;
                case "PodatekMiesiecznie:134dg":
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_134dg_user;
                case "PodatekMiesiecznie:135dg":
                    return _wizard._p_Zaplacony_podatek_PodatekMiesiecznie_135dg_user;
                case "PodatekKwartalnie:105dg":
                    return _wizard._p_Zaplacony_podatek_PodatekKwartalnie_105dg_user;
                case "PodatekKwartalnie:108dg":
                    return _wizard._p_Zaplacony_podatek_PodatekKwartalnie_108dg_user;
                case "PodatekKwartalnie:132dg":
                    return _wizard._p_Zaplacony_podatek_PodatekKwartalnie_132dg_user;
                case "PodatekKwartalnie:135dg":
                    return _wizard._p_Zaplacony_podatek_PodatekKwartalnie_135dg_user;
                default:
                    throw new Common.FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// This page has no fields that open a sub-wizard, so every call throws
        /// FieldNotFoundException for the given field name.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        /// <summary>
        /// Constant page title, independent of which groups are visible.
        /// </summary>
        public override string Name { get { return "Zapłacony podatek"; } }

        /// <summary>
        /// The getter combines the stored flag with Visible, so setting Enabled to true on a page
        /// whose three groups are all hidden still reads back as false.
        /// </summary>
        public override bool Enabled {
            get
            {
                return _enabled && Visible;
            }

            set
            {
                _enabled = value;
            }
        }

        /// <summary>
        /// True only when this exact form instance is the wizard set's current page; the check
        /// compares references, so a different instance for the same page does not count.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }

        /// <summary>
        /// Checks every visible numeric answer before moving on. Results are gathered into a
        /// dictionary keyed by answer name; a non-empty dictionary stops navigation and is returned
        /// to the caller.
        /// </summary>
        public override Dictionary<string, string>Next(Common.Custom.Customization customization)
        {
            var result = new Dictionary<string, string>();

            // Each check runs only when its group is visible, so values in hidden groups cannot
            // block navigation. Checkbox answers are never checked here.
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:103dg", _wizard._p_PIT_36L.P_103dg_Validate());
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:104dg", _wizard._p_PIT_36L.P_104dg_Validate());
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:105dg", _wizard._p_PIT_36L.P_105dg_Validate());
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:106dg", _wizard._p_PIT_36L.P_106dg_Validate());
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:107dg", _wizard._p_PIT_36L.P_107dg_Validate());
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:108dg", _wizard._p_PIT_36L.P_108dg_Validate());
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:130dg", _wizard._p_PIT_36L.P_130dg_Validate());
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:131dg", _wizard._p_PIT_36L.P_131dg_Validate());
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:132dg", _wizard._p_PIT_36L.P_132dg_Validate());
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:133dg", _wizard._p_PIT_36L.P_133dg_Validate());
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:134dg", _wizard._p_PIT_36L.P_134dg_Validate());
            if(_wizard.P_PodatekMiesiecznie_Visible) AddValidateResult(result, "PodatekMiesiecznie:135dg", _wizard._p_PIT_36L.P_135dg_Validate());
            // The quarterly answers call the same validators as monthly III, VI, IX and XII, so
            // when both groups are visible one validator's result can be added under two keys,
            // once for each group.
            if(_wizard.P_PodatekKwartalnie_Visible) AddValidateResult(result, "PodatekKwartalnie:105dg", _wizard._p_PIT_36L.P_105dg_Validate());
            if(_wizard.P_PodatekKwartalnie_Visible) AddValidateResult(result, "PodatekKwartalnie:108dg", _wizard._p_PIT_36L.P_108dg_Validate());
            if(_wizard.P_PodatekKwartalnie_Visible) AddValidateResult(result, "PodatekKwartalnie:132dg", _wizard._p_PIT_36L.P_132dg_Validate());
            if(_wizard.P_PodatekKwartalnie_Visible) AddValidateResult(result, "PodatekKwartalnie:135dg", _wizard._p_PIT_36L.P_135dg_Validate());
            // The sum is checked only when its group is visible, even though this page never sets
            // it.
            if(_wizard.P_PodatekSuma_Visible) AddValidateResult(result, "PodatekSuma:136dg", _wizard._p_PIT_36L.P_136dg_Validate());
            // Any collected entry blocks navigation; the caller receives the dictionary and the
            // wizard set is not advanced.
            if (result.Count > 0)
            {
                return result;
            }
            // Reached only when nothing was collected. It advances the wizard set with the given
            // customization and returns null, so callers read null as success.
            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Backward navigation is left entirely to the wizard set and does no validation, so
        /// invalid values on this page do not block going back.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Whether editing can be turned on is decided by the wizard set, not by this page's own
        /// Enabled flag.
        /// </summary>
        public override bool EnableEditAvailable {
            get
            {
                return _wizard._wizards.EnableEditAvailable;
            }
        }

        /// <summary>
        /// Passes the call to the wizard set without changing _enabled on this form.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
