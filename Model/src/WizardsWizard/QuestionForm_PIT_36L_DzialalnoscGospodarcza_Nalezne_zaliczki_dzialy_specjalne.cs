/*
 * Presents one wizard step as question definitions, takes client edits back by answer id, and
 * decides when the user may leave the step. GetQuestionForm turns the owning wizard's stored
 * answers and visibility flags into definitions. SetValue parses an edit, writes it into those
 * wizard fields, clears the wizard set's cache and returns every answer with its validation
 * result. Next reruns the validators of the visible questions before asking the wizard set to
 * advance, and SubWizardClick makes a sub-wizard bound to PIT_36L form fields the current model.
 * Answer id strings tie these methods to the client, so each must be spelled the same everywhere.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;


#pragma warning disable CS0162 // Unreachable code detected
namespace Model.WizardsWizard
{
    /// <summary>
    /// One wizard step: how advance payments on special-branch farm income were paid (monthly or
    /// quarterly), the amounts for each period, and their read-only sum. The sum field opens the
    /// due-and-paid tax sub-wizard. All stored values live on the owning wizard, so this form keeps
    /// no answer state of its own, only the enabled flag.
    /// </summary>
    public class QuestionForm_PIT_36L_DzialalnoscGospodarcza_Nalezne_zaliczki_dzialy_specjalne : AQuestionForm
    {
        /// <summary>
        /// The owning wizard holds every stored answer, visibility flag and validator this step
        /// uses. Its _wizards member is the wizard set that handles caching, navigation and
        /// sub-wizards. The field is assigned once in the constructor and read by nearly every
        /// member below. A step built with a null wizard would therefore fail with a
        /// NullReferenceException at the first member that dereferences it, not at construction.
        /// </summary>
        Wizard_PIT_36L_DzialalnoscGospodarcza _wizard;
        /// <summary>
        /// This is the raw enabled flag as last set from outside, and it starts false because
        /// nothing here initialises it. It is read only through the Enabled getter, which combines
        /// it with Visible.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// The constructor only stores the reference and builds no questions. The question list is
        /// produced fresh on each GetQuestionForm call, so constructing a step reads no answer
        /// values.
        /// </summary>
        public QuestionForm_PIT_36L_DzialalnoscGospodarcza_Nalezne_zaliczki_dzialy_specjalne(Wizard_PIT_36L_DzialalnoscGospodarcza wizard)
        {
            // The argument is not checked here. Nothing else in the class reassigns this field, so
            // the step stays bound to this one wizard for its whole lifetime.
            _wizard = wizard;
        }

        /// <summary>
        /// This returns the same wizard instance that was passed to the constructor, seen through
        /// the AWizard base type.
        /// </summary>
        public override AWizard Parent => _wizard;
        /// <summary>
        /// The step counts as shown if any one of its four questions is visible. Enabled depends on
        /// this too, so a step with every question hidden can never be enabled.
        /// </summary>
        public override bool Visible => _wizard.P_ZaliczkiDspr_Visible || _wizard.P_ZaliczkiDsprMiesiecznie_Visible || _wizard.P_ZaliczkiDsprKwartalnie_Visible || _wizard.P_ZaliczkiDsprSuma_Visible;

        /// <summary>
        /// A new list is built on each call from the wizard's current values, so two calls on
        /// either side of a SetValue can differ. The questions come out in a fixed order: payment
        /// mode, twelve months, four quarters, then the sum. Each answer id is the question id, a
        /// colon and a field key, and SetValue, GetUserValue and the update list expect that exact
        /// string back. Hidden questions are still included, with their visibility copied from the
        /// wizard's flags at the moment of the call.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The capacity of four matches the four questions added below. It only presizes the
            // list and does not limit how many entries the list can hold.
            var result = new List<QuestionDefinition>(4);

            // The payment mode question takes its visibility from the wizard's own flag. Its hint
            // text asks the user to fill in either months or quarters, and the mode stored in the
            // field read below decides which of those two groups is shown.
            var question = new QuestionDefinition("ZaliczkiDspr", "Podaj w jaki sposób były odprowadzane zaliczki na podatek dochodowy od przychodów z działów specjalnych produkcji rolnej opodatkowanych liniowo (Melsarel)", "Należy wypełnić miesiące lub kwartały", _wizard.P_ZaliczkiDspr_Visible, 1);
            // A checkbox shows "true" only when the three-state field equals its own option, so
            // the None state renders both boxes as "false". For example, with the mode set to
            // Kwartalne this box gets "false" and the next one gets "true", and with None both get
            // "false". The strings are lower case here. SetValue upper-cases its input before
            // comparing it with "TRUE", so a client that echoes "true" or "True" back still
            // selects the option.
            question.AddAnswer(new AnswerDefinition("37sposob:Miesięczne", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_37sposob == MiesięczneKwartalneOptional.Miesięczne ? "true" : "false", "zaliczki były odprowadzane miesięcznie", AnswerType.Checkbox, "", false, true));
            // This mirrors the previous line with the options swapped. Both boxes read the same
            // single field, so at most one of them can be "true" at a time.
            question.AddAnswer(new AnswerDefinition("37sposob:Kwartalne", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_37sposob == MiesięczneKwartalneOptional.Kwartalne ? "true" : "false", "zaliczki były odprowadzane kwartalnie", AnswerType.Checkbox, "", false, true));
            // Both checkboxes belong to this one question, so the client receives them as a unit
            // that shares one visibility flag.
            result.Add(question);

            question = new QuestionDefinition("ZaliczkiDsprMiesiecznie", "Podaj kwoty należnych zaliczek od przychodów z działów specjalnych produkcji rolnej opodatkowanych liniowo za poszczególne miesiące (Melsarel)", "", _wizard.P_ZaliczkiDsprMiesiecznie_Visible, 12);
            // Amounts are shown by calling ToString(FieldType.Currency) on the parsed
            // NullableDecimal, not from the raw text that SetValue keeps, so the value offered
            // here is the currency-formatted one. The raw text is available only through
            // GetUserValue. Every editable answer in this step passes false then true as its last
            // two arguments, while the computed sum passes true then false.
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:85dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_85dspr.ToString(FieldType.Currency), "I:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:86dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_86dspr.ToString(FieldType.Currency), "II:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:87dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_87dspr.ToString(FieldType.Currency), "III:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:88dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_88dspr.ToString(FieldType.Currency), "IV:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:89dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_89dspr.ToString(FieldType.Currency), "V:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:90dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_90dspr.ToString(FieldType.Currency), "VI:", AnswerType.Decimal, "", false, true));
            // Month VII is where the key numbering jumps from 90 to 109.
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:109dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_109dspr.ToString(FieldType.Currency), "VII:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:110dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_110dspr.ToString(FieldType.Currency), "VIII:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:111dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_111dspr.ToString(FieldType.Currency), "IX:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:112dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_112dspr.ToString(FieldType.Currency), "X:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:113dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_113dspr.ToString(FieldType.Currency), "XI:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprMiesiecznie:114dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_114dspr.ToString(FieldType.Currency), "XII:", AnswerType.Decimal, "", false, true));
            // All twelve month answers are attached before the question is added, so it enters the
            // list complete. The same local variable is then reused for the next question.
            result.Add(question);

            question = new QuestionDefinition("ZaliczkiDsprKwartalnie", "Podaj kwoty należnych zaliczek od przychodów z działów specjalnych produkcji rolnej opodatkowanych liniowo za poszczególne kwartały (Melsarel)", "", _wizard.P_ZaliczkiDsprKwartalnie_Visible, 4);
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprKwartalnie:87dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_87dspr.ToString(FieldType.Currency), "I kwartał:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprKwartalnie:90dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_90dspr.ToString(FieldType.Currency), "II kwartał:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprKwartalnie:111dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_111dspr.ToString(FieldType.Currency), "III kwartał:", AnswerType.Decimal, "", false, true));
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprKwartalnie:114dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_114dspr.ToString(FieldType.Currency), "IV kwartał:", AnswerType.Decimal, "", false, true));
            // The quarterly question follows the monthly one in the list. Both are always present,
            // and only their visibility flags tell the client which group to show.
            result.Add(question);

            // The sum question holds a single answer that the client cannot write back, because
            // SetValue has no case for its id and rejects it. This step only reads the wizard's
            // sum field and never assigns it.
            question = new QuestionDefinition("ZaliczkiDsprSuma", "Suma należnych zaliczek na podatek z działów specjalnych produkcji rolnej opodatkowanych liniowo (Melsarel)", "", _wizard.P_ZaliczkiDsprSuma_Visible, 1);
            // This is the only answer built with true, false as its last two arguments, which sets
            // it apart from every editable input above. Its id is also the only one that
            // SubWizardClick responds to.
            question.AddAnswer(new AnswerDefinition("ZaliczkiDsprSuma:37", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprSuma_37.ToString(FieldType.Currency), "Suma należnych zaliczek na podatek:", AnswerType.Decimal, "", true, false));
            // The sum is added last, so the client sees it after both amount groups.
            result.Add(question);

            // The list is returned through the read-only interface, with the four questions in the
            // order they were added.
            return result;
        }

        /// <summary>
        /// SetValue takes one answer id and its new text and updates one wizard field, or the
        /// shared mode field for either checkbox. It then answers with the complete state of the
        /// step. The name is matched exactly as given, without the case folding applied to the
        /// value. A null value would throw at ToUpper before any field is touched.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Values are upper-cased with the Polish culture and trimmed before use. Checkbox
            // values are then compared against "TRUE" whatever their case or padding. Currency
            // text reaches NullableDecimal and the stored user text already upper-cased.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // The switch compares names with ordinal, case-sensitive equality, so an id must match
            // the spelling used in GetQuestionForm exactly, including the Polish letter in the
            // checkbox ids. For example, "37sposob:miesięczne" in lower case, or
            // "ZaliczkiDsprMiesiecznie:85DSPR", matches no case. Such a near miss falls through to
            // the default branch and throws, even though the same text as a value would have been
            // normalised.
            switch (name)
            {
                // The two checkboxes write to one three-state field. An empty value resets it to
                // Unknown. "TRUE" selects this box's option, and any other non-empty value selects
                // the opposite one. For example, unticking Miesięczne (sending "false") sets the
                // mode to Kwartalne rather than clearing it.
                case "37sposob:Miesięczne":
                    // The empty test runs on the trimmed value, so whitespace-only input also
                    // counts as empty. For example, "  " trims to "" and resets the mode to None.
                    // By contrast, "yes" becomes "YES", which is non-empty and not "TRUE", so it
                    // selects Kwartalne.
                    if (value == string.Empty)
                        _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_37sposob = MiesięczneKwartalneOptional.None;
                    else
                        _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_37sposob = value == "TRUE" ? MiesięczneKwartalneOptional.Miesięczne : MiesięczneKwartalneOptional.Kwartalne;
                    // The case ends with break rather than return, so every accepted edit goes on
                    // to the cache clearing and the full update list below.
                    break;
                // This mirrors the Miesięczne case. Unticking Kwartalne switches the mode to
                // Miesięczne, so the pair behaves like a radio group with an extra Unknown state.
                case "37sposob:Kwartalne":
                    // Traced: "true" upper-cases to "TRUE" and selects Kwartalne. "false" becomes
                    // "FALSE", which is non-empty and not "TRUE", so it selects Miesięczne. ""
                    // selects None.
                    if (value == string.Empty)
                        _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_37sposob = MiesięczneKwartalneOptional.None;
                    else
                        _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_37sposob = value == "TRUE" ? MiesięczneKwartalneOptional.Kwartalne : MiesięczneKwartalneOptional.Miesięczne;
                    // As with the other checkbox, the edit then triggers one cache clear and one
                    // full refresh. The client therefore receives the visibility of both amount
                    // groups, recomputed from the new mode, in this same response.
                    break;

                case "ZaliczkiDsprMiesiecznie:85dspr":
                    // Each amount is kept twice: as a parsed currency value for calculations, and
                    // as the raw text the user typed. GetUserValue returns the raw text, so the
                    // field can show exactly what was entered, even when that text did not parse.
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_85dspr = new NullableDecimal(FieldType.Currency, value);
                    // The stored user text is the normalised string, not the exact keystrokes. For
                    // example, " 12,5 " arrives here as "12,5". Both assignments use the same
                    // local value, so the parsed amount and the raw text always come from the same
                    // input.
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_85dspr_user = value;
                    break;
                // Month II. Like every amount case, it writes only its own pair of wizard fields.
                // The sum and the visibility flags are not assigned here, and they are read for
                // the update list only after the cache has been cleared.
                case "ZaliczkiDsprMiesiecznie:86dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_86dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_86dspr_user = value;
                    break;
                // Month III. Its key number is shared with the first quarter, but this case writes
                // only the monthly fields. The quarterly field keyed 87dspr keeps its own value.
                case "ZaliczkiDsprMiesiecznie:87dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_87dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_87dspr_user = value;
                    break;
                // Month IV.
                case "ZaliczkiDsprMiesiecznie:88dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_88dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_88dspr_user = value;
                    break;
                // Month V.
                case "ZaliczkiDsprMiesiecznie:89dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_89dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_89dspr_user = value;
                    break;
                // Month VI is the last key of the first block. The next month continues at 109.
                case "ZaliczkiDsprMiesiecznie:90dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_90dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_90dspr_user = value;
                    break;
                // Month VII. A new or renamed month case must copy the key used in the question
                // definition, because the numbers here do not continue on from June.
                case "ZaliczkiDsprMiesiecznie:109dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_109dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_109dspr_user = value;
                    break;
                // Month VIII.
                case "ZaliczkiDsprMiesiecznie:110dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_110dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_110dspr_user = value;
                    break;
                // Month IX shares its key number with the third quarter but is stored apart from
                // it.
                case "ZaliczkiDsprMiesiecznie:111dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_111dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_111dspr_user = value;
                    break;
                // Month X.
                case "ZaliczkiDsprMiesiecznie:112dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_112dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_112dspr_user = value;
                    break;
                // Month XI.
                case "ZaliczkiDsprMiesiecznie:113dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_113dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_113dspr_user = value;
                    break;
                // Month XII is the last monthly case. Its key number 114 is also used by the
                // fourth quarter.
                case "ZaliczkiDsprMiesiecznie:114dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_114dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_114dspr_user = value;
                    break;
                // The quarterly keys reuse the numbers 87, 90, 111 and 114 of the monthly fields
                // for months III, VI, IX and XII. They are stored in separate wizard fields, but
                // they are checked by the same PIT_36L validators as those months.
                case "ZaliczkiDsprKwartalnie:87dspr":
                    // First quarter. Writing it leaves the March monthly fields as they were, and
                    // the March case likewise leaves this field alone.
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_87dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_87dspr_user = value;
                    break;
                // Second quarter, keyed like month VI.
                case "ZaliczkiDsprKwartalnie:90dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_90dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_90dspr_user = value;
                    break;
                // Third quarter, keyed like month IX.
                case "ZaliczkiDsprKwartalnie:111dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_111dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_111dspr_user = value;
                    break;
                // Fourth quarter, keyed like month XII. This is the last id the switch accepts.
                case "ZaliczkiDsprKwartalnie:114dspr":
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_114dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_114dspr_user = value;
                    break;

                // Any other name, including the read-only sum and the question ids themselves, is
                // rejected with FieldNotFoundException.
                default:
                    // Throwing here skips the cache clearing and the update list. The value was
                    // only normalised into a local variable, so a rejected name leaves every
                    // wizard field and cached result unchanged. For example, a call with
                    // "ZaliczkiDsprSuma:37" ends here.
                    throw new FieldNotFoundException(name, this);
            }

            // Cached results are cleared after the write and before the updates below are built.
            // Without this, the visibility flags and validation results could still reflect the
            // values from before this change.
            _wizard._wizards.ClearCache();

            // Every field of the step is re-sent, not just the one that changed. Changing the
            // payment mode switches which of the monthly and quarterly questions is visible, and
            // the sum depends on all the amounts, so the client needs the full refreshed state.
            var result = new List<AnswerUpdate>(22)
            {
                new AnswerUpdate("ZaliczkiDspr", _wizard.P_ZaliczkiDspr_Visible, _wizard.QuestionForm_PIT_36L_DzialalnoscGospodarcza_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_Validate()),
                new AnswerUpdate("37sposob:Miesięczne", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_37sposob == MiesięczneKwartalneOptional.Miesięczne ? "true" : "false"),
                new AnswerUpdate("37sposob:Kwartalne", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_37sposob == MiesięczneKwartalneOptional.Kwartalne ? "true" : "false"),

                new AnswerUpdate("ZaliczkiDsprMiesiecznie", _wizard.P_ZaliczkiDsprMiesiecznie_Visible),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:85dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_85dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_85dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:86dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_86dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_86dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:87dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_87dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_87dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:88dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_88dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_88dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:89dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_89dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_89dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:90dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_90dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_90dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:109dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_109dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_109dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:110dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_110dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_110dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:111dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_111dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_111dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:112dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_112dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_112dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:113dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_113dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_113dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprMiesiecznie:114dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_114dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_114dspr_Validate()),

                new AnswerUpdate("ZaliczkiDsprKwartalnie", _wizard.P_ZaliczkiDsprKwartalnie_Visible),
                new AnswerUpdate("ZaliczkiDsprKwartalnie:87dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_87dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_87dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprKwartalnie:90dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_90dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_90dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprKwartalnie:111dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_111dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_111dspr_Validate()),
                new AnswerUpdate("ZaliczkiDsprKwartalnie:114dspr", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_114dspr.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_114dspr_Validate()),

                new AnswerUpdate("ZaliczkiDsprSuma", _wizard.P_ZaliczkiDsprSuma_Visible),
                new AnswerUpdate("ZaliczkiDsprSuma:37", _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprSuma_37.ToString(FieldType.Currency), _wizard._p_PIT_36L.P_37_Validate()),
            };

            // The updates follow the layout of GetQuestionForm: a visibility-only entry for each
            // question id, followed by value and validation entries for its answers. The payment
            // mode is the exception, carrying its validation result on the question entry and
            // plain values on the two checkbox entries. The quarterly entries report the PIT_36L
            // validators of months III, VI, IX and XII, so one failing validator marks both a
            // month and its quarter in the same response.
            return result;
        }

        /// <summary>
        /// Raw text is only available for the amount fields. Checkboxes and the computed sum have
        /// no stored user text, so asking for them throws.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // Each key maps to the _user text that SetValue stored for it, which is the trimmed,
            // upper-cased form of the last accepted input. The keys must stay in step with
            // SetValue: an id that SetValue accepts but this switch lacks would store text that
            // could never be read back here.
            return name switch
            {
                "ZaliczkiDsprMiesiecznie:85dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_85dspr_user,
                "ZaliczkiDsprMiesiecznie:86dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_86dspr_user,
                "ZaliczkiDsprMiesiecznie:87dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_87dspr_user,
                "ZaliczkiDsprMiesiecznie:88dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_88dspr_user,
                "ZaliczkiDsprMiesiecznie:89dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_89dspr_user,
                "ZaliczkiDsprMiesiecznie:90dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_90dspr_user,
                "ZaliczkiDsprMiesiecznie:109dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_109dspr_user,
                "ZaliczkiDsprMiesiecznie:110dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_110dspr_user,
                "ZaliczkiDsprMiesiecznie:111dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_111dspr_user,
                "ZaliczkiDsprMiesiecznie:112dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_112dspr_user,
                "ZaliczkiDsprMiesiecznie:113dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_113dspr_user,
                "ZaliczkiDsprMiesiecznie:114dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprMiesiecznie_114dspr_user,
                "ZaliczkiDsprKwartalnie:87dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_87dspr_user,
                "ZaliczkiDsprKwartalnie:90dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_90dspr_user,
                "ZaliczkiDsprKwartalnie:111dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_111dspr_user,
                "ZaliczkiDsprKwartalnie:114dspr" => _wizard._p_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDsprKwartalnie_114dspr_user,
                _ => throw new FieldNotFoundException(name, this)
            };
        }

        /// <summary>
        /// Only the sum field opens a sub-wizard. Its model is built over the PIT_36L form fields
        /// through getter, setter and validator delegates, so edits made in the sub-wizard go
        /// straight to the form and are validated there.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // The sub-wizard's wrappers read and write the _p_PIT_36L fields and their _user texts
            // directly. SetValue on this step writes the wizard's own
            // _p_Nalezne_zaliczki_dzialy_specjalne fields instead. This method copies nothing
            // between the two sets of fields, so whatever keeps them consistent lies outside it.
            switch (field)
            {
                // Only this id opens a sub-wizard. The monthly, quarterly and checkbox ids all
                // fall through to the throw below.
                case "ZaliczkiDsprSuma:37":
                    // The arguments are positional, and their order must match the sub-wizard
                    // constructor. It is: the payment mode, then the twelve monthly wrappers, then
                    // the four quarterly wrappers, then the read-only sum 37, then a null. A
                    // second group follows with its own null and read-only total, and finally the
                    // kind of income, the text describing the income, and the wizard set. The
                    // quarterly wrappers point at the same form fields as months III, VI, IX and
                    // XII, so an edit through either one changes the same value. Inserting,
                    // dropping or reordering any entry, the nulls included, would shift every
                    // later argument.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPodatekNaleznyZaplacony(
                                                                                                          new EnumWrapper<MiesięczneKwartalneOptional>(
                                                                                                             () => _wizard._p_PIT_36L.P_37sposob,
                                                                                                             value => _wizard._p_PIT_36L.P_37sposob = value),

                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_85dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_85dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_85dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_85dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_85dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_86dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_86dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_86dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_86dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_86dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_87dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_87dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_87dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_87dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_87dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_88dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_88dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_88dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_88dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_88dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_89dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_89dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_89dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_89dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_89dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_90dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_90dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_90dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_90dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_90dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_109dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_109dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_109dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_109dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_109dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_110dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_110dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_110dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_110dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_110dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_111dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_111dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_111dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_111dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_111dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_112dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_112dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_112dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_112dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_112dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_113dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_113dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_113dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_113dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_113dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_114dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_114dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_114dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_114dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_114dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_87dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_87dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_87dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_87dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_87dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_90dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_90dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_90dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_90dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_90dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_111dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_111dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_111dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_111dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_111dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                             () => _wizard._p_PIT_36L.P_114dspr,
                                                                                                             value => _wizard._p_PIT_36L.P_114dspr = value,
                                                                                                             () => _wizard._p_PIT_36L._p_114dspr_user,
                                                                                                             value => _wizard._p_PIT_36L._p_114dspr_user = value,
                                                                                                             () => _wizard._p_PIT_36L.P_114dspr_Validate()),
                                                                                                          new NullableDecimalWrapperRead(
                                                                                                             () => _wizard._p_PIT_36L.P_37,
                                                                                                             () => _wizard._p_PIT_36L.P_37_Validate()),
                                                                                                          null,

                                                                                                         new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_103dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_103dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_103dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_103dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_103dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_104dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_104dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_104dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_104dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_104dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_105dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_105dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_105dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_105dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_105dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_106dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_106dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_106dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_106dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_106dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_107dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_107dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_107dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_107dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_107dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_108dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_108dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_108dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_108dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_108dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_130dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_130dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_130dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_130dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_130dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_131dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_131dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_131dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_131dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_131dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_132dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_132dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_132dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_132dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_132dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_133dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_133dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_133dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_133dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_133dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_134dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_134dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_134dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_134dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_134dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_135dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_135dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_135dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_135dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_135dspr_Validate()),
                                                                                                          null,
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_105dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_105dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_105dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_105dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_105dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_108dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_108dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_108dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_108dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_108dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_132dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_132dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_132dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_132dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_132dspr_Validate()),
                                                                                                          new NullableDecimalWrapper(
                                                                                                            () => _wizard._p_PIT_36L.P_135dspr,
                                                                                                            value => _wizard._p_PIT_36L.P_135dspr = value,
                                                                                                            () => _wizard._p_PIT_36L._p_135dspr_user,
                                                                                                            value => _wizard._p_PIT_36L._p_135dspr_user = value,
                                                                                                            () => _wizard._p_PIT_36L.P_135dspr_Validate()),
                                                                                                          new NullableDecimalWrapperRead(
                                                                                                            () => _wizard._p_PIT_36L.P_136dspr,
                                                                                                            () => _wizard._p_PIT_36L.P_136dspr_Validate()),
                                                                                                          Rodzaj.Melsarel,
                                                                                                          "działów specjalnych produkcji rolnej opodatkowanych liniowo",
                                                                                                          _wizard._wizards));
                    // The switch returns after opening the sub-wizard. Falling out of it means the
                    // field name was not recognised.
                    return;
            }
            
            // This is reached for every field other than the sum, including ids that SetValue
            // accepts. When it throws, nothing has changed, because the current model is set only
            // inside the matched case.
            throw new FieldNotFoundException(field, this);
        }

        /// <summary>
        /// This is the display title of the step. GetQuestionForm and the answer ids do not use it.
        /// </summary>
        public override string Name => "Należne zaliczki działy specjalne";
        /// <summary>
        /// The setter stores the flag as given, but the getter also requires Visible. Setting it to
        /// true on a hidden step still reads back as false.
        /// </summary>
        public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }
        /// <summary>
        /// The step counts as clicked only while this exact instance is the current model of the
        /// wizard set.
        /// </summary>
        public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

        /// <summary>
        /// Before advancing, the step validates every visible question. It returns a map from field
        /// name to error when anything fails, and in that case the wizard does not move. It returns
        /// null only after it has advanced. Hidden questions are skipped, so leftover values in the
        /// mode that is not selected cannot block the step.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            // Results are gathered per answer id so the caller can attach each one to its input.
            // The dictionary is new on each call and starts empty, and the Count test below relies
            // on that.
            var list = new Dictionary<string, string>();

            // The mode question is checked by a wizard-level validator rather than a PIT_36L field
            // validator. Its error is filed under the question id, the same place where SetValue
            // puts that validation in its updates.
            if (_wizard.P_ZaliczkiDspr_Visible)
                AddValidateResult(list, "ZaliczkiDspr", _wizard.QuestionForm_PIT_36L_DzialalnoscGospodarcza_Nalezne_zaliczki_dzialy_specjalne_ZaliczkiDspr_Validate());

            // Each monthly field is validated through its PIT_36L counterpart and reported under
            // its wizard key, so the error lands on the matching input.
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:85dspr", _wizard._p_PIT_36L.P_85dspr_Validate());
            // Each field repeats the visibility test instead of sharing one block, so adding a
            // month means adding both the test and the call together.
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:86dspr", _wizard._p_PIT_36L.P_86dspr_Validate());
            // March uses the same validator as the first quarter below.
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:87dspr", _wizard._p_PIT_36L.P_87dspr_Validate());
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:88dspr", _wizard._p_PIT_36L.P_88dspr_Validate());
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:89dspr", _wizard._p_PIT_36L.P_89dspr_Validate());
            // June shares P_90dspr_Validate with the second quarter.
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:90dspr", _wizard._p_PIT_36L.P_90dspr_Validate());
            // Month VII is validated through P_109dspr_Validate, following the same jump in
            // numbering as the question keys.
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:109dspr", _wizard._p_PIT_36L.P_109dspr_Validate());
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:110dspr", _wizard._p_PIT_36L.P_110dspr_Validate());
            // September shares its validator with the third quarter.
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:111dspr", _wizard._p_PIT_36L.P_111dspr_Validate());
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:112dspr", _wizard._p_PIT_36L.P_112dspr_Validate());
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:113dspr", _wizard._p_PIT_36L.P_113dspr_Validate());
            // December shares its validator with the fourth quarter, and this ends the monthly
            // checks.
            if (_wizard.P_ZaliczkiDsprMiesiecznie_Visible)
                AddValidateResult(list, "ZaliczkiDsprMiesiecznie:114dspr", _wizard._p_PIT_36L.P_114dspr_Validate());

            // The quarterly checks run the same validators as months III, VI, IX and XII. Only one
            // of the two groups is visible at a time when the mode is set, so each error is
            // reported under the key of the group on screen.
            if (_wizard.P_ZaliczkiDsprKwartalnie_Visible)
                AddValidateResult(list, "ZaliczkiDsprKwartalnie:87dspr", _wizard._p_PIT_36L.P_87dspr_Validate());
            // If both groups were visible at once, a single validator failure would be filed
            // twice, once under the monthly key and once under the quarterly key.
            if (_wizard.P_ZaliczkiDsprKwartalnie_Visible)
                AddValidateResult(list, "ZaliczkiDsprKwartalnie:90dspr", _wizard._p_PIT_36L.P_90dspr_Validate());
            // The third quarter is validated as September.
            if (_wizard.P_ZaliczkiDsprKwartalnie_Visible)
                AddValidateResult(list, "ZaliczkiDsprKwartalnie:111dspr", _wizard._p_PIT_36L.P_111dspr_Validate());
            // The fourth quarter is validated as December.
            if (_wizard.P_ZaliczkiDsprKwartalnie_Visible)
                AddValidateResult(list, "ZaliczkiDsprKwartalnie:114dspr", _wizard._p_PIT_36L.P_114dspr_Validate());

            // The sum is computed, not typed, but it is still validated. A result that fails its
            // check stops the step, even though this step has no way to edit it directly.
            if (_wizard.P_ZaliczkiDsprSuma_Visible)
                AddValidateResult(list, "ZaliczkiDsprSuma:37", _wizard._p_PIT_36L.P_37_Validate());

            // Any error stops the step here, before _wizards.Next runs.
            if (list.Count > 0)
            {
                // Returning here leaves the wizard set's position unchanged. The caller receives a
                // non-empty map and stays on this step.
                return list;
            }

            // The customization argument is passed straight to the wizard set, and this method
            // does not inspect it. From here on the wizard set decides which step becomes current.
            _wizard._wizards.Next(customization);
            // Null, not an empty map, signals success, so callers must test for null rather than
            // for a count of zero.
            return null;
        }

        /// <summary>
        /// Back performs no validation, so going back is allowed with incomplete or failing
        /// answers. This method clears nothing, so the stored values stay in the wizard for when
        /// the user returns.
        /// </summary>
        public override void Back()
        {
            // The step keeps no position of its own, so moving back is entirely the wizard set's
            // job. No cache is cleared here, unlike in SetValue.
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Both edit members defer to the wizard set, so edit mode belongs to the whole wizard
        /// rather than to this step.
        /// </summary>
        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;
        /// <summary>
        /// EnableEdit is forwarded as is, and this step does not consult EnableEditAvailable before
        /// doing so.
        /// </summary>
        public override void EnableEdit() => _wizard._wizards.EnableEdit();
    }
}
#pragma warning restore CS0162 // Unreachable code detected
