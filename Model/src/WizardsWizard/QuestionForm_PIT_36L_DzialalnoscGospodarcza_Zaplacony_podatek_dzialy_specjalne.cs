/*
 * Builds and runs one page of a tax-return wizard that collects amounts of paid advances in three
 * alternative layouts: twelve monthly amounts with a checkbox, four quarterly amounts with a
 * checkbox, and a single summed amount. The page keeps almost no state of its own. Every answer is
 * read from and written to fields on the owning Wizard_PIT_36L_DzialalnoscGospodarcza, and
 * validation is handed to validator methods on that wizard's _p_PIT_36L object. GetQuestionForm
 * renders the current values. SetValue stores one edited answer, clears the shared wizard cache
 * and returns a refreshed snapshot of every answer with its validation result. Next revalidates
 * the visible questions before letting the shared navigator move on. Navigation, edit mode and the
 * notion of the current page are all forwarded to the _wizards object held by the owning wizard.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Common.Custom;
using Model.WizardsWizard;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Each answer name is the question name plus a colon and a suffix, such as
    /// "PodatekDsprMiesiecznie:104dspr". The same literal strings are repeated in GetQuestionForm,
    /// SetValue, GetUserValue and Next. Renaming an answer therefore means changing it in all four
    /// places, or SetValue and GetUserValue will throw FieldNotFoundException for the new name.
    /// </summary>
    public class QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaplacony_podatek_dzialy_specjalne : AQuestionForm
    {
        /// <summary>
        /// The owning wizard is the only source of the stored answers, visibility flags and
        /// validators this page uses. It is also the route to the shared navigator, through its
        /// _wizards field.
        /// </summary>
        Wizard_PIT_36L_DzialalnoscGospodarcza _wizard;
        /// <summary>
        /// Local enable switch, set from outside through Enabled. It starts false, so the page
        /// reports itself disabled until a caller turns it on.
        /// </summary>
        bool _enabled = false;

        /// <summary>
        /// The constructor only stores the reference and reads no values here, so each method sees
        /// the wizard's fields as they are at the moment it is called.
        /// </summary>
        public QuestionForm_PIT_36L_DzialalnoscGospodarcza_Zaplacony_podatek_dzialy_specjalne(
            Wizard_PIT_36L_DzialalnoscGospodarcza wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent => _wizard;

        /// <summary>
        /// The page counts as visible when at least one of its three questions is visible. With all
        /// three flags false the page is hidden, and Enabled also reads false.
        /// </summary>
        public override bool Visible => _wizard.P_PodatekDsprMiesiecznie_Visible || _wizard.P_PodatekDsprKwartalnie_Visible || _wizard.P_PodatekDsprSuma_Visible;

        /// <summary>
        /// Builds a new list on every call from the wizard's current values, so callers get a
        /// snapshot rather than a live view. All three questions are always added, and each
        /// question's own visible flag decides whether it is shown.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 3 matches the three question blocks below. Each block sits in its own
            // braces so that the local name question can be reused.
            List<QuestionDefinition> form = new(3);
            {
                // answersCount 13 is the checkbox plus the twelve month amounts added below. Keep
                // it in step if answers are added or removed.
                QuestionDefinition question = new QuestionDefinition(
                    name: "PodatekDsprMiesiecznie",
                    displayText: $@"Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działów specjalnych produkcji rolnej opodatkowanych liniowo za poszczególne miesiące (Melsarel)",
                    help: @"",
                    visible: _wizard.P_PodatekDsprMiesiecznie_Visible,
                    answersCount: 13);

                // The checkbox value is the wizard's bool turned into text by ToString, giving
                // "True" or "False". SetValue later turns the edited text back into a bool with
                // bool.Parse.
                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:103_KopiujDSPR",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_103_KopiujDSPR.ToString(),
                    displayText: "zaznacz, jeśli melsarel opłacił wszystkie należne zaliczki",
                    answerType: AnswerType.Checkbox,
                    "", false, true));

                // Month amounts are shown through ToString(FieldType.Currency) of the stored
                // NullableDecimal. The raw text the user typed is kept separately in the matching
                // _user field by SetValue, and GetUserValue returns that.
                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:103dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_103dspr.ToString(FieldType.Currency),
                    displayText: "I:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:104dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_104dspr.ToString(FieldType.Currency),
                    displayText: "II:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:105dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_105dspr.ToString(FieldType.Currency),
                    displayText: "III:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:106dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_106dspr.ToString(FieldType.Currency),
                    displayText: "IV:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:107dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_107dspr.ToString(FieldType.Currency),
                    displayText: "V:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:108dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_108dspr.ToString(FieldType.Currency),
                    displayText: "VI:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:130dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_130dspr.ToString(FieldType.Currency),
                    displayText: "VII:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:131dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_131dspr.ToString(FieldType.Currency),
                    displayText: "VIII:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:132dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_132dspr.ToString(FieldType.Currency),
                    displayText: "IX:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:133dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_133dspr.ToString(FieldType.Currency),
                    displayText: "X:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:134dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_134dspr.ToString(FieldType.Currency),
                    displayText: "XI:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprMiesiecznie:135dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_135dspr.ToString(FieldType.Currency),
                    displayText: "XII:",
                    answerType: AnswerType.Decimal,
                    "", false, true));
                form.Add(question);
            }
            {
                // answersCount 5 is the checkbox plus the four quarter amounts.
                QuestionDefinition question = new QuestionDefinition(
                    name: "PodatekDsprKwartalnie",
                    displayText: $@"Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działów specjalnych produkcji rolnej opodatkowanych liniowo za poszczególne kwartały (Melsarel)",
                    help: @"",
                    visible: _wizard.P_PodatekDsprKwartalnie_Visible,
                    answersCount: 5);

                // This checkbox has a separate wizard field from the monthly one, so the two
                // layouts keep independent checkbox states.
                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprKwartalnie:103_KopiujDSPR",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_103_KopiujDSPR.ToString(),
                    displayText: "zaznacz, jeśli melsarel opłacił wszystkie należne zaliczki",
                    answerType: AnswerType.Checkbox,
                    "", false, true));

                // Each quarter field reuses the suffix of the last month of its quarter: 105, 108,
                // 132 and 135 for months III, VI, IX and XII. SetValue, Next and the update list
                // check each quarter with the same P_..._Validate method as that month.
                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprKwartalnie:105dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_105dspr.ToString(FieldType.Currency),
                    displayText: "I kwartał:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprKwartalnie:108dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_108dspr.ToString(FieldType.Currency),
                    displayText: "II kwartał:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprKwartalnie:132dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_132dspr.ToString(FieldType.Currency),
                    displayText: "III kwartał:",
                    answerType: AnswerType.Decimal,
                    "", false, true));

                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprKwartalnie:135dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_135dspr.ToString(FieldType.Currency),
                    displayText: "IV kwartał:",
                    answerType: AnswerType.Decimal,
                    "", false, true));
                form.Add(question);
            }
            {
                // answersCount 1: the sum question holds a single amount and no checkbox.
                QuestionDefinition question = new QuestionDefinition(
                    name: "PodatekDsprSuma",
                    displayText: $@"Suma zapłaconych zaliczek na podatek dochodowy od przychodów z działów specjalnych produkcji rolnej opodatkowanych liniowo (Melsarel)",
                    help: @"",
                    visible: _wizard.P_PodatekDsprSuma_Visible,
                    answersCount: 1);

                // The last constructor argument is false here, while every other answer passes
                // true. SetValue has no case for this name, so passing it to SetValue reaches the
                // default branch and throws.
                question.AddAnswer(new AnswerDefinition(
                    name: "PodatekDsprSuma:136dspr",
                    value: _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprSuma_136dspr.ToString(FieldType.Currency),
                    displayText: "Suma zapłaconych zaliczek na podatek:",
                    answerType: AnswerType.Decimal,
                    "", false, false));
                form.Add(question);
            }

            // The declared type is IReadOnlyList, but the object is the List built above, new on
            // every call.
            return form;
        }

        /// <summary>
        /// Steps: normalise the text, store it in the matching wizard field, clear the shared
        /// cache, then rebuild the full answer snapshot with validation. An unknown name throws
        /// before anything is stored or cleared. A null value throws at the ToUpper call before the
        /// switch is reached.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Standaryzacja wartości
            value = value.ToUpper(new CultureInfo("pl-PL", false)).Trim();

            switch (name)
            {
                // The checkbox text arrives upper-cased, so "true" becomes "TRUE". bool.Parse
                // ignores case and surrounding whitespace, so that still parses. Any other text,
                // such as "1" or an empty string, throws FormatException and leaves the field
                // unchanged.
                case "PodatekDsprMiesiecznie:103_KopiujDSPR":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_103_KopiujDSPR = bool.Parse(value);
                    break;
                // Each amount is stored twice: parsed into a NullableDecimal with the currency
                // field type, and as the normalised text in the _user field that GetUserValue
                // returns. The NullableDecimal is built first, so if its constructor throws,
                // neither field changes.
                case "PodatekDsprMiesiecznie:103dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_103dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_103dspr_user = value;
                    break;
                case "PodatekDsprMiesiecznie:104dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_104dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_104dspr_user = value;
                    break;
                case "PodatekDsprMiesiecznie:105dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_105dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_105dspr_user = value;
                    break;
                case "PodatekDsprMiesiecznie:106dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_106dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_106dspr_user = value;
                    break;
                case "PodatekDsprMiesiecznie:107dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_107dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_107dspr_user = value;
                    break;
                case "PodatekDsprMiesiecznie:108dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_108dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_108dspr_user = value;
                    break;
                case "PodatekDsprMiesiecznie:130dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_130dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_130dspr_user = value;
                    break;
                case "PodatekDsprMiesiecznie:131dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_131dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_131dspr_user = value;
                    break;
                case "PodatekDsprMiesiecznie:132dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_132dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_132dspr_user = value;
                    break;
                case "PodatekDsprMiesiecznie:133dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_133dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_133dspr_user = value;
                    break;
                case "PodatekDsprMiesiecznie:134dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_134dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_134dspr_user = value;
                    break;
                case "PodatekDsprMiesiecznie:135dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_135dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_135dspr_user = value;
                    break;
                // Same parsing as the monthly checkbox, but it writes the separate quarterly
                // field.
                case "PodatekDsprKwartalnie:103_KopiujDSPR":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_103_KopiujDSPR = bool.Parse(value);
                    break;
                // Quarter amounts go to their own wizard fields, not to the month fields with the
                // same suffix, even though both are checked by the same validators.
                case "PodatekDsprKwartalnie:105dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_105dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_105dspr_user = value;
                    break;
                case "PodatekDsprKwartalnie:108dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_108dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_108dspr_user = value;
                    break;
                case "PodatekDsprKwartalnie:132dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_132dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_132dspr_user = value;
                    break;
                case "PodatekDsprKwartalnie:135dspr":
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_135dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_135dspr_user = value;
                    break;
                // Reached for unknown names. It is also reached for "PodatekDsprSuma:136dspr",
                // which the form shows but this method does not store.
                default:
                    throw new FieldNotFoundException(name, this);
            }

            // Runs only after a successful store, and before any visibility flag or validator is
            // read below. This way the returned snapshot is computed after the cache reset rather
            // than from values cached before the edit.
            _wizard._wizards.ClearCache();

            // Capacity 22 equals the number of entries added: 14 for the monthly question
            // (visibility, checkbox, twelve amounts), 6 for the quarterly one and 2 for the sum.
            List<AnswerUpdate> updates = new(22);
            // An entry named with the bare question name carries that question's visibility flag.
            // This lets the caller show or hide a whole question after any edit, for example when
            // the visible layout changes.
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie", _wizard.P_PodatekDsprMiesiecznie_Visible));
            // Checkbox entries carry only the text value, with no validation result.
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:103_KopiujDSPR", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_103_KopiujDSPR.ToString()));
            // Every amount entry is returned with its current validator result, whichever name was
            // edited, so the caller can refresh all answers in one pass.
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:103dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_103dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_103dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:104dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_104dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_104dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:105dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_105dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_105dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:106dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_106dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_106dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:107dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_107dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_107dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:108dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_108dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_108dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:130dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_130dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_130dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:131dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_131dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_131dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:132dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_132dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_132dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:133dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_133dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_133dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:134dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_134dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_134dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprMiesiecznie:135dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_135dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_135dspr_Validate()));

            // The quarterly entries call the same validators as months III, VI, IX and XII. A
            // failure in one of those validators therefore appears on both the month answer and
            // the quarter answer.
            updates.Add(new AnswerUpdate("PodatekDsprKwartalnie", _wizard.P_PodatekDsprKwartalnie_Visible));
            updates.Add(new AnswerUpdate("PodatekDsprKwartalnie:103_KopiujDSPR", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_103_KopiujDSPR.ToString()));
            updates.Add(new AnswerUpdate("PodatekDsprKwartalnie:105dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_105dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_105dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprKwartalnie:108dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_108dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_108dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprKwartalnie:132dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_132dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_132dspr_Validate()));
            updates.Add(new AnswerUpdate("PodatekDsprKwartalnie:135dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_135dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_135dspr_Validate()));

            // The sum comes last, with its own visibility flag and the P_136dspr validator; its
            // value is only read here and is never written by this page.
            updates.Add(new AnswerUpdate("PodatekDsprSuma", _wizard.P_PodatekDsprSuma_Visible));
            updates.Add(new AnswerUpdate("PodatekDsprSuma:136dspr", _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprSuma_136dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_136dspr_Validate()));
            return updates;
        }

        /// <summary>
        /// Returns the raw text stored by SetValue, already upper-cased and trimmed, not the
        /// currency-formatted value shown by GetQuestionForm. Checkbox names and the sum have no
        /// raw text here and throw FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "PodatekDsprMiesiecznie:103dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_103dspr_user;
                case "PodatekDsprMiesiecznie:104dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_104dspr_user;
                case "PodatekDsprMiesiecznie:105dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_105dspr_user;
                case "PodatekDsprMiesiecznie:106dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_106dspr_user;
                case "PodatekDsprMiesiecznie:107dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_107dspr_user;
                case "PodatekDsprMiesiecznie:108dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_108dspr_user;
                case "PodatekDsprMiesiecznie:130dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_130dspr_user;
                case "PodatekDsprMiesiecznie:131dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_131dspr_user;
                case "PodatekDsprMiesiecznie:132dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_132dspr_user;
                case "PodatekDsprMiesiecznie:133dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_133dspr_user;
                case "PodatekDsprMiesiecznie:134dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_134dspr_user;
                case "PodatekDsprMiesiecznie:135dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprMiesiecznie_135dspr_user;
                case "PodatekDsprKwartalnie:105dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_105dspr_user;
                case "PodatekDsprKwartalnie:108dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_108dspr_user;
                case "PodatekDsprKwartalnie:132dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_132dspr_user;
                case "PodatekDsprKwartalnie:135dspr": return _wizard._p_Zaplacony_podatek_dzialy_specjalne_PodatekDsprKwartalnie_135dspr_user;
                default: throw new FieldNotFoundException(name, this);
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
        /// Fixed page title. Unlike the question visibility, it does not depend on wizard state.
        /// </summary>
        public override string Name => "Zapłacony podatek działy specjalne";

        public override bool Enabled
        {
            // Both the local switch and Visible must hold. For example, after Enabled is set to
            // true, hiding all three questions makes the getter return false, and showing one
            // again makes it return true without another set.
            get { return _enabled && Visible; }
            set { _enabled = value; }
        }

        /// <summary>
        /// True only when the shared navigator's current class model is this very instance. Because
        /// this is reference equality, another instance of the same class does not count.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

        /// <summary>
        /// Validates only the questions that are currently visible and collects the results in one
        /// dictionary. If any result was added, the dictionary is returned and the navigator does
        /// not move. Otherwise the navigator advances and the method returns null to signal
        /// success.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // Keyed by answer name, matching the names used in GetQuestionForm, so each result can
            // be tied to its input.
            Dictionary<string, string> validateResult = new();

            // Visibility is checked on each line, so a hidden layout adds no results even if its
            // fields still hold values.
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:103dspr", _wizard._p_PIT_36L.P_103dspr_Validate());
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:104dspr", _wizard._p_PIT_36L.P_104dspr_Validate());
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:105dspr", _wizard._p_PIT_36L.P_105dspr_Validate());
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:106dspr", _wizard._p_PIT_36L.P_106dspr_Validate());
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:107dspr", _wizard._p_PIT_36L.P_107dspr_Validate());
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:108dspr", _wizard._p_PIT_36L.P_108dspr_Validate());
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:130dspr", _wizard._p_PIT_36L.P_130dspr_Validate());
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:131dspr", _wizard._p_PIT_36L.P_131dspr_Validate());
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:132dspr", _wizard._p_PIT_36L.P_132dspr_Validate());
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:133dspr", _wizard._p_PIT_36L.P_133dspr_Validate());
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:134dspr", _wizard._p_PIT_36L.P_134dspr_Validate());
            if (_wizard.P_PodatekDsprMiesiecznie_Visible) AddValidateResult(validateResult, "PodatekDsprMiesiecznie:135dspr", _wizard._p_PIT_36L.P_135dspr_Validate());

            // Quarter names reuse month validators. When both the monthly and the quarterly
            // questions are visible, one validator result is passed under two names.
            if (_wizard.P_PodatekDsprKwartalnie_Visible) AddValidateResult(validateResult, "PodatekDsprKwartalnie:105dspr", _wizard._p_PIT_36L.P_105dspr_Validate());
            if (_wizard.P_PodatekDsprKwartalnie_Visible) AddValidateResult(validateResult, "PodatekDsprKwartalnie:108dspr", _wizard._p_PIT_36L.P_108dspr_Validate());
            if (_wizard.P_PodatekDsprKwartalnie_Visible) AddValidateResult(validateResult, "PodatekDsprKwartalnie:132dspr", _wizard._p_PIT_36L.P_132dspr_Validate());
            if (_wizard.P_PodatekDsprKwartalnie_Visible) AddValidateResult(validateResult, "PodatekDsprKwartalnie:135dspr", _wizard._p_PIT_36L.P_135dspr_Validate());

            // The sum is validated whenever its question is visible, even though this page never
            // stores a value for it.
            if (_wizard.P_PodatekDsprSuma_Visible) AddValidateResult(validateResult, "PodatekDsprSuma:136dspr", _wizard._p_PIT_36L.P_136dspr_Validate());


            // Any entry added by AddValidateResult blocks navigation, including entries for
            // answers the user did not touch on this visit.
            if (validateResult.Count > 0)
            {
                return validateResult;
            }
            // Called only on the success path, with the customization passed through unchanged.
            // The null return tells the caller there are no results to show.
            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Moves back without validating, so invalid answers do not stop the user from leaving the
        /// page backwards.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Forwarded from the shared navigator, so this page keeps no edit state of its own.
        /// </summary>
        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

        /// <summary>
        /// Delegates entirely to the shared navigator; this page neither checks EnableEditAvailable
        /// nor keeps an edit flag.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
