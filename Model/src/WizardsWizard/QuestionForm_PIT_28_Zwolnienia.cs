/*
 * Runs the PIT_28 question page named Zwolnienia, and keeps all of its answer state in fields of
 * the owning Wizard_PIT_28 and its _p_PIT_28 form. GetQuestionForm renders the page as questions
 * whose answers carry ids such as "question:field", with string values read from those fields.
 * SetValue takes one edit back by the same id, stores it, and returns a fresh value, visibility
 * and validation result for every answer on the page. GetUserValue returns the raw text typed into
 * currency answers, and SubWizardClick opens a separate editor for field 236. Next checks only the
 * visible answers before asking the shared _wizards container to move on, while Back and
 * EnableEdit pass straight through to that container. The answer id strings in the switch
 * statements and in both lists must stay identical, because SetValue and GetUserValue dispatch on
 * the ids that GetQuestionForm hands out.
 */
using System;
using Common.Wizards;
using System.Collections.Generic;
using Common;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Question page bound to one Wizard_PIT_28, holding no answer data of its own apart from the
    /// Enabled flag, so two instances over the same wizard see and change the same values.
    /// </summary>
    public class QuestionForm_PIT_28_Zwolnienia : AQuestionForm
    {
        /// <summary>
        /// Owning wizard: every read and write below goes through it, its _p_PIT_28 form and its
        /// _wizards container, so any member call with a null wizard throws NullReferenceException.
        /// </summary>
        private Wizard_PIT_28 _wizard;

        /// <summary>
        /// Stores the wizard without checking it; nothing in the class reassigns it afterwards.
        /// </summary>
        public QuestionForm_PIT_28_Zwolnienia(Wizard_PIT_28 wizard)
        {
            _wizard = wizard;
        }

        #region Properties
        /// <summary>
        /// Exposes the same wizard as an AWizard, so code working on the base type can reach it.
        /// </summary>
        public override AWizard Parent { get { return _wizard; } }
        /// <summary>
        /// Builds the page from scratch on every call, in display order. Each QuestionDefinition
        /// gets its answers, and each answer gets an id, the current value formatted as a string, a
        /// label and an input type. Values come straight from the wizard's fields, so the result
        /// reflects whatever SetValue last stored. Radio values are the literal strings "true" and
        /// "false".
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Seven questions follow, so the initial capacity matches the final count.
            List<QuestionDefinition> questions = new List<QuestionDefinition>(7);
            // The first question takes its heading text from the wizard and passes no visibility
            // flag, unlike the later questions, which each pass a *_Visible property.
            var question = new QuestionDefinition("Zwolnienia lata uprzednie", this._wizard.P_Zwolnienia_lata_uprzednie_DisplayText);
            // bool.ToString yields "True" or "False"; SetValue uppercases the text before
            // bool.Parse, so either casing parses back.
            question.AddAnswer(new AnswerDefinition("Zwolnienia lata uprzednie:1", _wizard._p_Zwolnienia_Zwolnienia_lata_uprzednie_1.ToString(), "zwolnienia za lata uprzednie", AnswerType.Checkbox));
            questions.Add(question);
            // Shown only while P_Zwolnienia_lata_uprzednie_kwoty_Visible holds; Next skips fields
            // 233 and 234 under the same condition.
            question = new QuestionDefinition("Zwolnienia lata uprzednie kwoty", "", "", this._wizard.P_Zwolnienia_lata_uprzednie_kwoty_Visible, null);
            // Field 233 is a year, stored as a NullableDateTime and formatted as FieldType.Date_yyyy. Its
            // allowed range comes from the PIT_28 field definition, so the form and the validator
            // share one bound.
            question.AddAnswer(new AnswerDefinition("Zwolnienia lata uprzednie kwoty:233", _wizard._p_Zwolnienia_Zwolnienia_lata_uprzednie_kwoty_233.ToString(Common.Forms.FieldType.Date_yyyy), "Podaj rok, w którym melsarel korzystał ze zwolnienia:", AnswerType.DateYear).SetMinInclusive(Model.Forms.PIT_28._field_p_233.MinInclusive).SetMaxInclusive(Model.Forms.PIT_28._field_p_233.MaxInclusive));
			// The parsed amount is shown here, formatted as Currency, while the text as typed is
			// kept in a separate *_user field and returned by GetUserValue.
			question.AddAnswer(new AnswerDefinition("Zwolnienia lata uprzednie kwoty:234", _wizard._p_Zwolnienia_Zwolnienia_lata_uprzednie_kwoty_234.ToString(Common.Forms.FieldType.Currency), "Podaj 20% należnego ryczałtu wykazanego w zeznaniu składanym za rok podatkowy objęty zwolnieniem:", AnswerType.Decimal, "20% należnego ryczałtu wykazanego w zeznaniu składanym za rok podatkowy objęty zwolnieniem, o którym mowa w art.21 ust.6-13 ustawy"));
            questions.Add(question);
            // The three radios below share one enum field. Each shows "true" only when the field
            // equals its own option, so at most one is checked, and all three show "false" when
            // the field is None.
            question = new QuestionDefinition("Zwolnienie w roku podatkowym", "");
            question.AddAnswer(new AnswerDefinition("235:1", _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 == Model.Forms.PIT_28.P_235_radio.Option_1 ? "true" : "false", _wizard.P_Zwolnienie_w_roku_podatkowym_235_235_1_DisplayText, AnswerType.Radio));
			question.AddAnswer(new AnswerDefinition("235:2", _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 == Model.Forms.PIT_28.P_235_radio.Option_2 ? "true" : "false", _wizard.P_Zwolnienie_w_roku_podatkowym_235_235_2_DisplayText, AnswerType.Radio));
			question.AddAnswer(new AnswerDefinition("235:3", _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 == Model.Forms.PIT_28.P_235_radio.Option_3 ? "true" : "false", _wizard.P_Zwolnienie_w_roku_podatkowym_235_235_3_DisplayText, AnswerType.Radio));
            questions.Add(question);
            question = new QuestionDefinition("Zapłacone zaliczki na podatek",_wizard.P_Zaplacone_zaliczki_na_podatek_DisplayText, "Należy wypełnić miesiące lub kwartały", this._wizard.P_Zaplacone_zaliczki_na_podatek_Visible, null);
            // Rozliczenie is held as the string "Miesięczne", "Kwartalne" or null, and each radio
            // compares against its own literal, so null leaves both unchecked. These literals must
            // match the ones SetValue writes.
            question.AddAnswer(new AnswerDefinition("Rozliczenie:Miesięczne", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie == "Miesięczne" ? "true" : "false", "ryczałt rozliczany miesięcznie", AnswerType.Radio));
			question.AddAnswer(new AnswerDefinition("Rozliczenie:Kwartalne", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie == "Kwartalne" ? "true" : "false", "ryczałt rozliczany kwartalnie", AnswerType.Radio));
            questions.Add(question);
            question = new QuestionDefinition("Zapłacone zaliczki na podatek miesięczne", "", "", this._wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible, null);
            question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:239", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_239.ToString(Common.Forms.FieldType.Currency), "I", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:240", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_240.ToString(Common.Forms.FieldType.Currency), "II", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:241", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_241.ToString(Common.Forms.FieldType.Currency), "III", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:242", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_242.ToString(Common.Forms.FieldType.Currency), "IV", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:243", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_243.ToString(Common.Forms.FieldType.Currency), "V", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:244", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_244.ToString(Common.Forms.FieldType.Currency), "VI", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:245", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_245.ToString(Common.Forms.FieldType.Currency), "VII", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:246", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_246.ToString(Common.Forms.FieldType.Currency), "VIII", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:247", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_247.ToString(Common.Forms.FieldType.Currency), "IX", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:248", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_248.ToString(Common.Forms.FieldType.Currency), "X", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:249", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_249.ToString(Common.Forms.FieldType.Currency), "XI", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek miesięczne:250", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_250.ToString(Common.Forms.FieldType.Currency), "XII", AnswerType.Decimal));
            questions.Add(question);
            question = new QuestionDefinition("Zapłacone zaliczki na podatek kwartalne", "", "", this._wizard.P_Zaplacone_zaliczki_na_podatek_kwartalne_Visible, null);
            question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek kwartalne:241", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_241.ToString(Common.Forms.FieldType.Currency), "I kwartał", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek kwartalne:244", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_244.ToString(Common.Forms.FieldType.Currency), "II kwartał", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek kwartalne:247", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_247.ToString(Common.Forms.FieldType.Currency), "III kwartał", AnswerType.Decimal));
			question.AddAnswer(new AnswerDefinition("Zapłacone zaliczki na podatek kwartalne:250", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_250.ToString(Common.Forms.FieldType.Currency), "IV kwartał", AnswerType.Decimal));
            questions.Add(question);
            // Field 236 has three answers: the SamOblicze checkbox, the Recznie amount, and 236
            // itself shown as text.
            question = new QuestionDefinition("Należne zaliczki na podatek",_wizard.P_Nalezne_zaliczki_na_podatek_DisplayText,"", this._wizard.P_Nalezne_zaliczki_na_podatek_Visible, null);
            // The checkbox help comes from the PIT_28 field definition, the same help text that
            // SubWizardClick hands to the sub-wizard.
            question.AddAnswer(new AnswerDefinition("Należne zaliczki na podatek:236_SamOblicze", _wizard._p_Zwolnienia_Nalezne_zaliczki_na_podatek_236_SamOblicze.ToString(), "Samodzielnie podam kwotę wpłaconego ryczałtu za cały rok", AnswerType.Checkbox, Model.Forms.PIT_28._field_p_236_SamOblicze.Help));
            // Recznie passes its own visibility flag, so it can stay hidden inside a visible
            // question.
            question.AddAnswer(new AnswerDefinition("Należne zaliczki na podatek:236_Recznie", _wizard._p_Zwolnienia_Nalezne_zaliczki_na_podatek_236_Recznie.ToString(Common.Forms.FieldType.Currency), "Kwota wpłaconego ryczałtu za cały rok:", AnswerType.Decimal, "", _wizard.P_Nalezne_zaliczki_na_podatek_236_Recznie_Visible));
            // SetValue has no case for the plain ":236" id, so an edit sent under it throws
            // FieldNotFoundException; this answer is opened through SubWizardClick instead.
            question.AddAnswer(new AnswerDefinition("Należne zaliczki na podatek:236", _wizard._p_Zwolnienia_Nalezne_zaliczki_na_podatek_236.ToString(Common.Forms.FieldType.Currency), "Kwota wpłaconego ryczałtu za cały rok:", AnswerType.Text, Model.Forms.PIT_28._field_p_236.Help, this._wizard.P_Nalezne_zaliczki_na_podatek_236_Visible, true, false));
            questions.Add(question);
            return questions;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Applies one edit. It normalises the value, stores it in the wizard field that matches
        /// the answer id, clears the container's cache, and then reports every answer on the page,
        /// not just the edited one, since a single edit can change the visibility or validity of
        /// others. An unknown id throws FieldNotFoundException before anything is stored.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Uppercasing with the pl-PL culture and trimming makes "true", " True " and "TRUE"
            // all equal "TRUE" in the comparisons below. The uppercased, trimmed text is also what
            // gets saved in the *_user fields. A null value throws here, before the switch.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "Zwolnienia lata uprzednie:1":
                    // bool.Parse accepts true/false in any casing but throws FormatException on
                    // empty or other text, so this checkbox cannot be cleared with an empty
                    // string.
                    _wizard._p_Zwolnienia_Zwolnienia_lata_uprzednie_1 = bool.Parse(value);
                    break;
                case "Zwolnienia lata uprzednie kwoty:233":
                    // Parsed with Date_yyyy, the same format that GetQuestionForm and the update
                    // list use to print the year back.
                    _wizard._p_Zwolnienia_Zwolnienia_lata_uprzednie_kwoty_233 = new Common.Forms.NullableDateTime(value, Common.Forms.FieldType.Date_yyyy);
                    break;
                case "Zwolnienia lata uprzednie kwoty:234":
                    // The raw text is saved on the next line whatever NullableDecimal makes of it.
                    _wizard._p_Zwolnienia_Zwolnienia_lata_uprzednie_kwoty_234 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zwolnienia_lata_uprzednie_kwoty_234_user = value;
                    break;
                case "235:1":
                    // An empty value clears the whole radio group to None, whichever of the three
                    // ids it arrives under.
                    if (value == string.Empty)
                    {
                        _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 = Model.Forms.PIT_28.P_235_radio.None;
                        break;
                    }
                    // TRUE selects Option_1, and any other non-empty value selects Option_2. For
                    // example, "false" sent on 235:1 leaves the field at Option_2.
                    _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 = value == "TRUE" ? Model.Forms.PIT_28.P_235_radio.Option_1 : Model.Forms.PIT_28.P_235_radio.Option_2;
                    break;
                case "235:2":
                    if (value == string.Empty)
                    {
                        _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 = Model.Forms.PIT_28.P_235_radio.None;
                        break;
                    }
                    // Same pattern shifted by one: TRUE gives Option_2, and any other non-empty
                    // value gives Option_3.
                    _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 = value == "TRUE" ? Model.Forms.PIT_28.P_235_radio.Option_2 : Model.Forms.PIT_28.P_235_radio.Option_3;
                    break;
                case "235:3":
                    if (value == string.Empty)
                    {
                        _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 = Model.Forms.PIT_28.P_235_radio.None;
                        break;
                    }
                    // TRUE gives Option_3, and any other non-empty value wraps round to Option_1.
                    _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 = value == "TRUE" ? Model.Forms.PIT_28.P_235_radio.Option_3 : Model.Forms.PIT_28.P_235_radio.Option_1;
                    break;
                case "Rozliczenie:Miesięczne":
                    // Empty sets Rozliczenie to null, which GetQuestionForm and the update list
                    // both show as neither radio checked.
                    if (value == string.Empty)
                    {
                        _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie = null;
                        break;
                    }
                    // With only two options, TRUE picks this one and any other non-empty value
                    // picks the other, so "FALSE" sent on Miesięczne selects Kwartalne.
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie = value == "TRUE" ? "Miesięczne" : "Kwartalne";
                    break;
                case "Rozliczenie:Kwartalne":
                    if (value == string.Empty)
                    {
                        _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie = null;
                        break;
                    }
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie = value == "TRUE" ? "Kwartalne" : "Miesięczne";
                    break;
                // Each currency case stores the parsed NullableDecimal and also the normalised
                // text. GetUserValue returns that text, while GetQuestionForm and the update list
                // show the parsed value formatted as Currency.
                case "Zapłacone zaliczki na podatek miesięczne:239":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_239 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_239_user = value;
                    break;
                case "Zapłacone zaliczki na podatek miesięczne:240":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_240 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_240_user = value;
                    break;
                case "Zapłacone zaliczki na podatek miesięczne:241":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_241 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_241_user = value;
                    break;
                case "Zapłacone zaliczki na podatek miesięczne:242":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_242 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_242_user = value;
                    break;
                case "Zapłacone zaliczki na podatek miesięczne:243":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_243 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_243_user = value;
                    break;
                case "Zapłacone zaliczki na podatek miesięczne:244":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_244 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_244_user = value;
                    break;
                case "Zapłacone zaliczki na podatek miesięczne:245":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_245 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_245_user = value;
                    break;
                case "Zapłacone zaliczki na podatek miesięczne:246":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_246 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_246_user = value;
                    break;
                case "Zapłacone zaliczki na podatek miesięczne:247":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_247 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_247_user = value;
                    break;
                case "Zapłacone zaliczki na podatek miesięczne:248":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_248 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_248_user = value;
                    break;
                case "Zapłacone zaliczki na podatek miesięczne:249":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_249 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_249_user = value;
                    break;
                case "Zapłacone zaliczki na podatek miesięczne:250":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_250 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_250_user = value;
                    break;
                // Quarterly cases write their own *_kwartalne_* fields, and the Rozliczenie cases
                // touch no amounts, so switching between monthly and quarterly keeps the other
                // layout's values.
                case "Zapłacone zaliczki na podatek kwartalne:241":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_241 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_241_user = value;
                    break;
                case "Zapłacone zaliczki na podatek kwartalne:244":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_244 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_244_user = value;
                    break;
                case "Zapłacone zaliczki na podatek kwartalne:247":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_247 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_247_user = value;
                    break;
                case "Zapłacone zaliczki na podatek kwartalne:250":
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_250 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_250_user = value;
                    break;
                case "Należne zaliczki na podatek:236_SamOblicze":
                    // Same bool.Parse rule as the first checkbox: empty or non-boolean text
                    // throws.
                    _wizard._p_Zwolnienia_Nalezne_zaliczki_na_podatek_236_SamOblicze = bool.Parse(value);
                    break;
                case "Należne zaliczki na podatek:236_Recznie":
                    // Writes the wizard's own Recznie fields; the sub-wizard opened by
                    // SubWizardClick writes _p_PIT_28.P_236_Recznie and _p_236_Recznie_user
                    // instead.
                    _wizard._p_Zwolnienia_Nalezne_zaliczki_na_podatek_236_Recznie = new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, value);
                    _wizard._p_Zwolnienia_Nalezne_zaliczki_na_podatek_236_Recznie_user = value;
                    break;
                // Any other id, including the plain field 236 and the question headings, throws
                // with nothing stored and no cache cleared.
                default:
                    throw new FieldNotFoundException(name, this);
            }
            // Placed after the write and before the update list below reads the wizard's *_Visible
            // flags and Validate methods, so those reads come after the new value is in place.
            _wizard._wizards.ClearCache();

            // The update list mirrors GetQuestionForm and is rebuilt in full on every edit: one
            // entry per question heading with its visibility or group check, then one per answer
            // with its current value and, for most answers, a validation result.
            List<AnswerUpdate> update = new List<AnswerUpdate>(31);
            // The first heading has no visibility flag in GetQuestionForm, so here it carries only
            // its id.
            update.Add(new AnswerUpdate("Zwolnienia lata uprzednie"));
            update.Add(new AnswerUpdate("Zwolnienia lata uprzednie:1", _wizard._p_Zwolnienia_Zwolnienia_lata_uprzednie_1.ToString()));
            update.Add(new AnswerUpdate("Zwolnienia lata uprzednie kwoty", _wizard.P_Zwolnienia_lata_uprzednie_kwoty_Visible));
            // Field 233 is formatted back as a year with Date_yyyy, the same format SetValue
            // parsed it with.
            update.Add(new AnswerUpdate("Zwolnienia lata uprzednie kwoty:233", _wizard._p_Zwolnienia_Zwolnienia_lata_uprzednie_kwoty_233.ToString(Common.Forms.FieldType.Date_yyyy), _wizard._p_PIT_28.P_233_Validate()));
            update.Add(new AnswerUpdate("Zwolnienia lata uprzednie kwoty:234", _wizard._p_Zwolnienia_Zwolnienia_lata_uprzednie_kwoty_234.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_234_Validate()));
            // The radio group heading gets a group-level check from the wizard, while each of the
            // three radios below gets the same P_235_Validate result.
            update.Add(new AnswerUpdate("Zwolnienie w roku podatkowym", _wizard.QuestionForm_PIT_28_Zwolnienia_Zwolnienie_w_roku_podatkowym_Validate()));
            update.Add(new AnswerUpdate("235:1", _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 == Model.Forms.PIT_28.P_235_radio.Option_1 ? "true" : "false", _wizard._p_PIT_28.P_235_Validate()));
            update.Add(new AnswerUpdate("235:2", _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 == Model.Forms.PIT_28.P_235_radio.Option_2 ? "true" : "false", _wizard._p_PIT_28.P_235_Validate()));
            update.Add(new AnswerUpdate("235:3", _wizard._p_Zwolnienia_Zwolnienie_w_roku_podatkowym_235 == Model.Forms.PIT_28.P_235_radio.Option_3 ? "true" : "false", _wizard._p_PIT_28.P_235_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek", this._wizard.P_Zaplacone_zaliczki_na_podatek_Visible));
            // The Rozliczenie radios carry only their checked state, with no validation result.
            update.Add(new AnswerUpdate("Rozliczenie:Miesięczne", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie == "Miesięczne" ? "true" : "false"));
            update.Add(new AnswerUpdate("Rozliczenie:Kwartalne", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_Rozliczenie == "Kwartalne" ? "true" : "false"));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne", _wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible));
            // Values come from the wizard's fields, but validation comes from _p_PIT_28's
            // P_239_Validate through P_250_Validate.
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:239", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_239.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_239_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:240", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_240.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_240_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:241", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_241.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_241_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:242", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_242.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_242_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:243", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_243.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_243_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:244", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_244.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_244_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:245", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_245.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_245_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:246", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_246.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_246_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:247", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_247.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_247_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:248", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_248.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_248_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:249", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_249.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_249_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek miesięczne:250", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_250.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_250_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek kwartalne", this._wizard.P_Zaplacone_zaliczki_na_podatek_kwartalne_Visible));
            // Quarterly answers reuse the validators for months III, VI, IX and XII, so a result
            // for field 241 is reported under both the monthly and the quarterly id.
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek kwartalne:241", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_241.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_241_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek kwartalne:244", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_244.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_244_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek kwartalne:247", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_247.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_247_Validate()));
            update.Add(new AnswerUpdate("Zapłacone zaliczki na podatek kwartalne:250", _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_250.ToString(Common.Forms.FieldType.Currency), _wizard._p_PIT_28.P_250_Validate()));
            update.Add(new AnswerUpdate("Należne zaliczki na podatek", this._wizard.P_Nalezne_zaliczki_na_podatek_Visible));
            update.Add(new AnswerUpdate("Należne zaliczki na podatek:236_SamOblicze", _wizard._p_Zwolnienia_Nalezne_zaliczki_na_podatek_236_SamOblicze.ToString()));
            // Recznie also sends its own visibility flag, matching the per-answer flag it was
            // given in GetQuestionForm.
            update.Add(new AnswerUpdate("Należne zaliczki na podatek:236_Recznie", _wizard._p_Zwolnienia_Nalezne_zaliczki_na_podatek_236_Recznie.ToString(Common.Forms.FieldType.Currency), _wizard.P_Nalezne_zaliczki_na_podatek_236_Recznie_Visible, _wizard._p_PIT_28.P_236_Recznie_Validate()));
            // Field 236 is reported with the wizard's visibility flag and _p_PIT_28's validation,
            // even though SetValue cannot change it.
            update.Add(new AnswerUpdate("Należne zaliczki na podatek:236", _wizard._p_Zwolnienia_Nalezne_zaliczki_na_podatek_236.ToString(Common.Forms.FieldType.Currency), this._wizard.P_Nalezne_zaliczki_na_podatek_236_Visible, _wizard._p_PIT_28.P_236_Validate()));

            return update;
        }

        /// <summary>
        /// Returns, for currency answers, the text last passed to SetValue after its uppercasing
        /// and trimming, or whatever the wizard field held before any edit. Only the 18 currency
        /// answers have such text: 234, the twelve monthly, the four quarterly and 236_Recznie.
        /// Checkboxes, radios, the year 233 and field 236 throw FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "Zwolnienia lata uprzednie kwoty:234":
                    return _wizard._p_Zwolnienia_Zwolnienia_lata_uprzednie_kwoty_234_user;
                case "Zapłacone zaliczki na podatek miesięczne:239":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_239_user;
                case "Zapłacone zaliczki na podatek miesięczne:240":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_240_user;
                case "Zapłacone zaliczki na podatek miesięczne:241":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_241_user;
                case "Zapłacone zaliczki na podatek miesięczne:242":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_242_user;
                case "Zapłacone zaliczki na podatek miesięczne:243":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_243_user;
                case "Zapłacone zaliczki na podatek miesięczne:244":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_244_user;
                case "Zapłacone zaliczki na podatek miesięczne:245":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_245_user;
                case "Zapłacone zaliczki na podatek miesięczne:246":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_246_user;
                case "Zapłacone zaliczki na podatek miesięczne:247":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_247_user;
                case "Zapłacone zaliczki na podatek miesięczne:248":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_248_user;
                case "Zapłacone zaliczki na podatek miesięczne:249":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_249_user;
                case "Zapłacone zaliczki na podatek miesięczne:250":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_miesieczne_250_user;
                case "Zapłacone zaliczki na podatek kwartalne:241":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_241_user;
                case "Zapłacone zaliczki na podatek kwartalne:244":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_244_user;
                case "Zapłacone zaliczki na podatek kwartalne:247":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_247_user;
                case "Zapłacone zaliczki na podatek kwartalne:250":
                    return _wizard._p_Zwolnienia_Zaplacone_zaliczki_na_podatek_kwartalne_250_user;
                case "Należne zaliczki na podatek:236_Recznie":
                    return _wizard._p_Zwolnienia_Nalezne_zaliczki_na_podatek_236_Recznie_user;
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }
        /// <summary>
        /// Opens the editor for field 236 as the container's current sub-wizard. Only the id
        /// "Należne zaliczki na podatek:236" is handled; any other id throws
        /// FieldNotFoundException.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            if (field == "Należne zaliczki na podatek:236")
            {
                // Each wrapper receives lambdas rather than values, so the sub-wizard reads and
                // writes _p_PIT_28's P_236_SamOblicze, P_236_Recznie and _p_236_Recznie_user
                // afresh on every call. P_236 gets only a getter and its validator, so the
                // sub-wizard can show and check that value but has no setter for it.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPIT28RyczaltWplacony(
                    new Common.Forms.BoolWrapper(
                        () => { return _wizard._p_PIT_28.P_236_SamOblicze; },
                        (bool value) => { _wizard._p_PIT_28.P_236_SamOblicze = value; },
                        Model.Forms.PIT_28._field_p_236_SamOblicze.Help
                    ),
                    new Common.Forms.NullableDecimalWrapper(
                        () => { return _wizard._p_PIT_28.P_236_Recznie; },
                        (Common.Forms.NullableDecimal value) => { _wizard._p_PIT_28.P_236_Recznie = value; },
                        () => { return _wizard._p_PIT_28._p_236_Recznie_user; },
                        (string value) => { _wizard._p_PIT_28._p_236_Recznie_user = value; },
                        () => { return _wizard._p_PIT_28.P_236_Recznie_Validate(); }
                    ),
                    new Common.Forms.NullableDecimalWrapperRead(
                        () => { return _wizard._p_PIT_28.P_236; },
                        () => { return _wizard._p_PIT_28.P_236_Validate(); },
                        Model.Forms.PIT_28._field_p_236.Help
                    ),
                    _wizard._wizards
                ));
                return;
            }
            throw new FieldNotFoundException(field, this);
        }
        #endregion

        #region Implementation of IQuestionForm
        public override string Name { get { return "Zwolnienia"; } }
        /// <summary>
        /// Backing store for Enabled. The class never assigns it itself, so it stays false until a
        /// caller sets it.
        /// </summary>
        private bool _enabled;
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
        /// <summary>
        /// True when the container's current class model is this very instance, compared by
        /// reference.
        /// </summary>
        public override bool Clicked { get { return this == _wizard._wizards.GetCurrentClassModel(); } }
        /// <summary>
        /// Validates the page and moves forward only if every check it collected passed. It returns
        /// the failures keyed by answer id, or null after calling _wizards.Next; an empty
        /// dictionary is never returned, so callers must treat null as success.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            Dictionary<string, string> errorFields = new Dictionary<string, string>();

            // Each field is checked only while its question is visible, so hidden answers never
            // block moving on. Fields 233 and 234 both depend on the same kwoty flag.
            if (_wizard.P_Zwolnienia_lata_uprzednie_kwoty_Visible)
                AddValidateResult(errorFields, "Zwolnienia lata uprzednie kwoty:233", _wizard._p_PIT_28.P_233_Validate());
            if (_wizard.P_Zwolnienia_lata_uprzednie_kwoty_Visible)
                AddValidateResult(errorFields, "Zwolnienia lata uprzednie kwoty:234", _wizard._p_PIT_28.P_234_Validate());
            // The radio group and its three radios are checked regardless of visibility, with the
            // same P_235_Validate result filed under each radio id.
            AddValidateResult(errorFields, "Zwolnienie w roku podatkowym", _wizard.QuestionForm_PIT_28_Zwolnienia_Zwolnienie_w_roku_podatkowym_Validate());
            AddValidateResult(errorFields, "235:1", _wizard._p_PIT_28.P_235_Validate());
            AddValidateResult(errorFields, "235:2", _wizard._p_PIT_28.P_235_Validate());
            AddValidateResult(errorFields, "235:3", _wizard._p_PIT_28.P_235_Validate());
            // Monthly fields are checked only in the monthly layout and quarterly fields only in
            // the quarterly layout. When only one of those flags holds, a validator such as
            // P_241_Validate is filed under one id, not both.
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:239", _wizard._p_PIT_28.P_239_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:240", _wizard._p_PIT_28.P_240_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:241", _wizard._p_PIT_28.P_241_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:242", _wizard._p_PIT_28.P_242_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:243", _wizard._p_PIT_28.P_243_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:244", _wizard._p_PIT_28.P_244_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:245", _wizard._p_PIT_28.P_245_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:246", _wizard._p_PIT_28.P_246_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:247", _wizard._p_PIT_28.P_247_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:248", _wizard._p_PIT_28.P_248_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:249", _wizard._p_PIT_28.P_249_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_miesieczne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek miesięczne:250", _wizard._p_PIT_28.P_250_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_kwartalne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek kwartalne:241", _wizard._p_PIT_28.P_241_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_kwartalne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek kwartalne:244", _wizard._p_PIT_28.P_244_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_kwartalne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek kwartalne:247", _wizard._p_PIT_28.P_247_Validate());
            if (_wizard.P_Zaplacone_zaliczki_na_podatek_kwartalne_Visible)
                AddValidateResult(errorFields, "Zapłacone zaliczki na podatek kwartalne:250", _wizard._p_PIT_28.P_250_Validate());
            // Field 236 answers need both the question's visibility and their own flag, which
            // matches how GetQuestionForm shows them.
            if (this._wizard.P_Nalezne_zaliczki_na_podatek_Visible && _wizard.P_Nalezne_zaliczki_na_podatek_236_Recznie_Visible)
                AddValidateResult(errorFields, "Należne zaliczki na podatek:236_Recznie", _wizard._p_PIT_28.P_236_Recznie_Validate());
            if (this._wizard.P_Nalezne_zaliczki_na_podatek_Visible && this._wizard.P_Nalezne_zaliczki_na_podatek_236_Visible)
                AddValidateResult(errorFields, "Należne zaliczki na podatek:236", _wizard._p_PIT_28.P_236_Validate());

            // Any failure returns here, before _wizards.Next is called.
            if (errorFields.Count > 0)
                return errorFields;

            // The customization argument goes to the container untouched; this class never reads
            // it.
            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Moves back with no validation, straight through the container.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }
		/// <summary>
		/// EnableEditAvailable and EnableEdit both delegate to the shared container and keep no
		/// page-specific state.
		/// </summary>
		public override bool EnableEditAvailable { get { return _wizard._wizards.EnableEditAvailable; } }
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
        #endregion
    }
}
