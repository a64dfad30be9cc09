/*
 * Serves the interest-relief page of the PIT-D wizard. Answer values live on the owning
 * Wizard_PIT_D, and validation and the sub-wizard values live on its _p_PIT_D model.
 * GetQuestionForm builds three questions from those values. SetValue writes one edited answer
 * back, clears the shared cache and returns fresh values, visibility and validation for the whole
 * page. SubWizardClick opens a sub-wizard that is bound to the model through getter and setter
 * lambdas. Next validates the visible fields and moves on only when nothing was reported.
 */
using Common;
using Model.Forms;
using System;
using System.Collections.Generic;
using Common.Forms;
using Common.Wizards;
using Common.Custom;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Keeps almost no state of its own: the answers are read from and written to the wizard on
    /// each call, so two instances over one wizard see the same data.
    /// </summary>
    public class QuestionForm_PIT_D_Odsetkowa : AQuestionForm
    {
        /// <summary>
        /// The owning wizard. Its _wizards member is the shared navigator, and every cache clear,
        /// page move and sub-wizard switch goes through it.
        /// </summary>
        private Wizard_PIT_D _wizard;

        /// <summary>
        /// Backing field for Enabled; nothing in this class writes it except that property's
        /// setter.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// The reference is stored without a null check, so a null wizard only fails later, on the
        /// first member that dereferences it.
        /// </summary>
        public QuestionForm_PIT_D_Odsetkowa(Wizard_PIT_D wizard)
        {
            this._wizard = wizard;
        }
        public override AWizard Parent
        {
            get { return _wizard; }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The capacity of 3 matches the three questions added below.
            var questionForm = new List<QuestionDefinition>(3);
            // Uses the constructor form without a visibility argument, unlike the two questions
            // below, which pass the wizard's visibility properties. The last argument (1, 1, 4)
            // equals the number of answers each question gets.
            var question = new QuestionDefinition(
                "Ulga odsetkowa",
                "Podaj kwotę wydatków poniesionych na spłatę odsetek od kredytu (pożyczki), przypadających na dany rok podatkowy",
                "",
                1
            );
            // The answer name, in the form "question:number", is the key that SetValue,
            // GetUserValue, SubWizardClick and Next match exactly. Renaming it here means renaming
            // it in all of them. The value shown is the wizard's stored decimal, formatted as
            // currency.
            question.AddAnswer(new AnswerDefinition(
                "Ulga odsetkowa:10",
                this._wizard._p_Odsetkowa_Ulga_odsetkowa_10.ToString(FieldType.Currency),
                "Podaj kwotę wydatków:",
                AnswerType.Decimal,
                "",
                true,
                true


            ));
            questionForm.Add(question);
            question = new QuestionDefinition(
                "Wniosek m",
                "",
                "",
                this._wizard.P_Wniosek_m_Visible,
                1
            );
            // bool.ToString gives "True" or "False". SetValue upper-cases this to "TRUE" or
            // "FALSE", and bool.Parse still accepts it because it ignores case.
            question.AddAnswer(new AnswerDefinition(
                "Wniosek m:1",
                this._wizard._p_Odsetkowa_Wniosek_m_1.ToString(),
                "zaznacz, jeżeli składasz z małżonkiem osobne rozliczenia PIT-36, PIT-37 lub składasz zeznanie PIT-28",
                AnswerType.Checkbox,
                "",
                false,
                true


            ));
            questionForm.Add(question);
            question = new QuestionDefinition(
                "Wniosek małżonków",
                "Informujemy, że kwotę z wydatków na spłatę odsetek od kredytu odliczamy od naszego dochodu (przychodu) w następujący sposób",
                "",
                this._wizard.P_Wniosek_malzonkow_Visible,
                4
            );
            // The four currency answers 13–16 all belong to the one spouse question, and all of
            // them open the same sub-wizard in SubWizardClick.
            question.AddAnswer(new AnswerDefinition(
                "Wniosek małżonków:13",
                this._wizard._p_Odsetkowa_Wniosek_malzonkow_13.ToString(FieldType.Currency),
                "Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-28 (Melsarel)",
                AnswerType.Decimal,
                "",
                true,
                true


            ));
            question.AddAnswer(new AnswerDefinition(
                "Wniosek małżonków:14",
                this._wizard._p_Odsetkowa_Wniosek_malzonkow_14.ToString(FieldType.Currency),
                "Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-28 (Małżonek)",
                AnswerType.Decimal,
                "",
                true,
                true


            ));
            question.AddAnswer(new AnswerDefinition(
                "Wniosek małżonków:15",
                this._wizard._p_Odsetkowa_Wniosek_malzonkow_15.ToString(FieldType.Currency),
                "Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-36 lub w PIT-37 (Melsarel)",
                AnswerType.Decimal,
                "",
                true,
                true


            ));
            question.AddAnswer(new AnswerDefinition(
                "Wniosek małżonków:16",
                this._wizard._p_Odsetkowa_Wniosek_malzonkow_16.ToString(FieldType.Currency),
                "Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-36 lub w PIT-37 (Małżonek)",
                AnswerType.Decimal,
                "",
                true,
                true


            ));
            questionForm.Add(question);
            return questionForm;
        }

        

        /// <summary>
        /// Stores one answer, then reports the state of every field on the page. A single change
        /// can alter other fields' visibility or validation, not just its own.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Upper-cased with the Polish culture and trimmed before any case below sees it. For
            // example, " 1 234,50 " becomes "1 234,50". A null value throws here, before any field
            // is touched.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "Ulga odsetkowa:10":
                    // Keeps two copies: the parsed NullableDecimal for calculation and display,
                    // and the typed text for GetUserValue. The text is stored after the
                    // upper-casing and trimming above, so it is not byte-for-byte what was typed.
                    this._wizard._p_Odsetkowa_Ulga_odsetkowa_10 = new NullableDecimal(FieldType.Currency, value);
                    this._wizard._p_Odsetkowa_Ulga_odsetkowa_10_user = value;
                    break;
                case "Wniosek m:1":
                    // Anything other than true/false, in any case, makes bool.Parse throw
                    // FormatException, and the wizard is left unchanged. No raw text is kept for
                    // the checkbox, so GetUserValue has no case for it.
                    this._wizard._p_Odsetkowa_Wniosek_m_1 = bool.Parse(value);
                    break;
                case "Wniosek małżonków:13":
                    this._wizard._p_Odsetkowa_Wniosek_malzonkow_13 = new NullableDecimal(FieldType.Currency, value);
                    this._wizard._p_Odsetkowa_Wniosek_malzonkow_13_user = value;
                    break;
                case "Wniosek małżonków:14":
                    this._wizard._p_Odsetkowa_Wniosek_malzonkow_14 = new NullableDecimal(FieldType.Currency, value);
                    this._wizard._p_Odsetkowa_Wniosek_malzonkow_14_user = value;
                    break;
                case "Wniosek małżonków:15":
                    this._wizard._p_Odsetkowa_Wniosek_malzonkow_15 = new NullableDecimal(FieldType.Currency, value);
                    this._wizard._p_Odsetkowa_Wniosek_malzonkow_15_user = value;
                    break;
                case "Wniosek małżonków:16":
                    this._wizard._p_Odsetkowa_Wniosek_malzonkow_16 = new NullableDecimal(FieldType.Currency, value);
                    this._wizard._p_Odsetkowa_Wniosek_malzonkow_16_user = value;
                    break;
                // An unknown name throws before the cache is cleared and before any update is
                // built.
                default: throw new FieldNotFoundException(name, this);
            }
            // Runs after the write and before the updates are built, so the visibility and
            // validation read below are not taken from values cached before this change.
            _wizard._wizards.ClearCache();

            // The capacity of 9 matches the updates added below: two question-level entries
            // carrying visibility, one plain question entry, and six answers.
            var result = new List<AnswerUpdate>(9);
            // The first question's update carries only its name, with no visibility flag, just as
            // its definition has none.
            result.Add(new AnswerUpdate(
                "Ulga odsetkowa"
            ));
            // The value comes from the wizard's field, but the validation message comes from
            // _p_PIT_D.P_10_Validate. Field 10 is therefore judged by the model, which the
            // sub-wizard also edits.
            result.Add(new AnswerUpdate(
                "Ulga odsetkowa:10",
                this._wizard._p_Odsetkowa_Ulga_odsetkowa_10.ToString(FieldType.Currency),
                this._wizard._p_PIT_D.P_10_Validate()
            ));
            result.Add(new AnswerUpdate(
                "Wniosek m",
                this._wizard.P_Wniosek_m_Visible
            ));
            // The checkbox update has no validation argument; Next never validates this field
            // either.
            result.Add(new AnswerUpdate(
                "Wniosek m:1",
                this._wizard._p_Odsetkowa_Wniosek_m_1.ToString()
            ));
            result.Add(new AnswerUpdate(
                "Wniosek małżonków",
                this._wizard.P_Wniosek_malzonkow_Visible
            ));
            result.Add(new AnswerUpdate(
                "Wniosek małżonków:13",
                this._wizard._p_Odsetkowa_Wniosek_malzonkow_13.ToString(FieldType.Currency),
                this._wizard._p_PIT_D.P_13_Validate()
            ));
            result.Add(new AnswerUpdate(
                "Wniosek małżonków:14",
                this._wizard._p_Odsetkowa_Wniosek_malzonkow_14.ToString(FieldType.Currency),
                this._wizard._p_PIT_D.P_14_Validate()
            ));
            result.Add(new AnswerUpdate(
                "Wniosek małżonków:15",
                this._wizard._p_Odsetkowa_Wniosek_malzonkow_15.ToString(FieldType.Currency),
                this._wizard._p_PIT_D.P_15_Validate()
            ));
            result.Add(new AnswerUpdate(
                "Wniosek małżonków:16",
                this._wizard._p_Odsetkowa_Wniosek_malzonkow_16.ToString(FieldType.Currency),
                this._wizard._p_PIT_D.P_16_Validate()
            ));

            return result;
        }

        /// <summary>
        /// Returns the text stored by SetValue for a currency answer, so the page can show what was
        /// entered rather than the reformatted number.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // "Wniosek m:1" is not listed, so asking for the checkbox's user value throws
            // FieldNotFoundException.
            switch (name)
            {
                case "Ulga odsetkowa:10": return this._wizard._p_Odsetkowa_Ulga_odsetkowa_10_user;
                case "Wniosek małżonków:13": return this._wizard._p_Odsetkowa_Wniosek_malzonkow_13_user;
                case "Wniosek małżonków:14": return this._wizard._p_Odsetkowa_Wniosek_malzonkow_14_user;
                case "Wniosek małżonków:15": return this._wizard._p_Odsetkowa_Wniosek_malzonkow_15_user;
                case "Wniosek małżonków:16": return this._wizard._p_Odsetkowa_Wniosek_malzonkow_16_user;
                default: throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Opens a sub-wizard for a currency field. Every wrapper gets lambdas instead of values,
        /// so the sub-wizard reads and writes _wizard._p_PIT_D directly on each access and its
        /// edits need no copying back.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            switch (field)
            {
                // Editable decimal wrappers carry five lambdas: value get/set, raw text get/set
                // and validation. The read-only wrappers for P_10 and P_10_CzyPIT2K get no setter.
                // Each date wrapper takes its inclusive min and max from the matching PIT_D field
                // definition. The arguments are positional, so their order must match the
                // sub-wizard's constructor.
                case "Ulga odsetkowa:10":
                    //p_10
                    this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITDUlgaOdsetkowa(
new BoolWrapper(() => { return _wizard._p_PIT_D.P_10_SamOblicze; }, (bool value) => { this._wizard._p_PIT_D.P_10_SamOblicze = value; }),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_10_WlasnaKwota; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_10_WlasnaKwota = value; }, () => { return _wizard._p_PIT_D._p_10_WlasnaKwota_user; }, (string value) => { _wizard._p_PIT_D._p_10_WlasnaKwota_user = value; }, () => { return _wizard._p_PIT_D.P_10_WlasnaKwota_Validate(); }),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_10_KwotaKredytu; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_10_KwotaKredytu = value; }, () => { return _wizard._p_PIT_D._p_10_KwotaKredytu_user; }, (string value) => { _wizard._p_PIT_D._p_10_KwotaKredytu_user = value; }, () => { return _wizard._p_PIT_D.P_10_KwotaKredytu_Validate(); }),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_10_WydatkiInne; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_10_WydatkiInne = value; }, () => { return _wizard._p_PIT_D._p_10_WydatkiInne_user; }, (string value) => { _wizard._p_PIT_D._p_10_WydatkiInne_user = value; }, () => { return _wizard._p_PIT_D.P_10_WydatkiInne_Validate(); }),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_10_Odsetki; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_10_Odsetki = value; }, () => { return _wizard._p_PIT_D._p_10_Odsetki_user; }, (string value) => { _wizard._p_PIT_D._p_10_Odsetki_user = value; }, () => { return _wizard._p_PIT_D.P_10_Odsetki_Validate(); }),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_10_KwotaInwestycji; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_10_KwotaInwestycji = value; }, () => { return _wizard._p_PIT_D._p_10_KwotaInwestycji_user; }, (string value) => { _wizard._p_PIT_D._p_10_KwotaInwestycji_user = value; }, () => { return _wizard._p_PIT_D.P_10_KwotaInwestycji_Validate(); }),
new NullableDateTimeWrapper(() => { return _wizard._p_PIT_D.P_10_RokZakonczenia; }, (NullableDateTime value) => { _wizard._p_PIT_D.P_10_RokZakonczenia = value; }, () => { return _wizard._p_PIT_D.P_10_RokZakonczenia_Validate(); }).SetMinInclusive(PIT_D._field_p_10_RokZakonczenia.MinInclusive).SetMaxInclusive(PIT_D._field_p_10_RokZakonczenia.MaxInclusive),
new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_D.P_10; }, () => { return _wizard._p_PIT_D.P_10_Validate(); }),
new EnumWrapper<PIT_D.P_10_RodzajInwestycji_radio>(
          () => { return _wizard._p_PIT_D.P_10_RodzajInwestycji; },
          (PIT_D.P_10_RodzajInwestycji_radio value) => { _wizard._p_PIT_D.P_10_RodzajInwestycji = value; }
      ),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_10_KwotaFaktur; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_10_KwotaFaktur = value; }, () => { return _wizard._p_PIT_D._p_10_KwotaFaktur_user; }, (string value) => { _wizard._p_PIT_D._p_10_KwotaFaktur_user = value; }, () => { return _wizard._p_PIT_D.P_10_KwotaFaktur_Validate(); }),
new NullableDateTimeWrapper(() => { return _wizard._p_PIT_D.P_10_RokRozpoczecia; }, (NullableDateTime value) => { _wizard._p_PIT_D.P_10_RokRozpoczecia = value; }, () => { return _wizard._p_PIT_D.P_10_RokRozpoczecia_Validate(); }).SetMinInclusive(PIT_D._field_p_10_RokRozpoczecia.MinInclusive).SetMaxInclusive(PIT_D._field_p_10_RokRozpoczecia.MaxInclusive),
new NullableDateTimeWrapper(() => { return _wizard._p_PIT_D.P_10_RokKredytu; }, (NullableDateTime value) => { _wizard._p_PIT_D.P_10_RokKredytu = value; }, () => { return _wizard._p_PIT_D.P_10_RokKredytu_Validate(); }).SetMinInclusive(PIT_D._field_p_10_RokKredytu.MinInclusive).SetMaxInclusive(PIT_D._field_p_10_RokKredytu.MaxInclusive),
new BoolWrapperRead(() => { return _wizard._p_PIT_D.P_10_CzyPIT2K; }),
_wizard._wizards
));break;
// All four spouse-split keys open the same sub-wizard. It shows P_10 read-only next to the
// editable split fields 11 to 16, so which key was clicked makes no difference.
case "Wniosek małżonków:13":
case "Wniosek małżonków:14":
case "Wniosek małżonków:15":
case "Wniosek małżonków:16":
	//p_10, p_11, p_12, p_13, p_14, p_15, p_16
	_wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITDDolaczanie(
new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_D.P_10; }, () => { return _wizard._p_PIT_D.P_10_Validate(); }),
new BoolWrapper(() => { return _wizard._p_PIT_D.P_10_SamPodziele; }, (bool value) => { this._wizard._p_PIT_D.P_10_SamPodziele = value; }),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_11_DoPIT28; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_11_DoPIT28 = value; }, () => { return _wizard._p_PIT_D._p_11_DoPIT28_user; }, (string value) => { _wizard._p_PIT_D._p_11_DoPIT28_user = value; }, () => { return _wizard._p_PIT_D.P_11_DoPIT28_Validate(); }),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_12_DoPIT3637; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_12_DoPIT3637 = value; }, () => { return _wizard._p_PIT_D._p_12_DoPIT3637_user; }, (string value) => { _wizard._p_PIT_D._p_12_DoPIT3637_user = value; }, () => { return _wizard._p_PIT_D.P_12_DoPIT3637_Validate(); }),
new BoolWrapper(() => { return _wizard._p_PIT_D.P_12_WspolmalzonekOsobno; }, (bool value) => { this._wizard._p_PIT_D.P_12_WspolmalzonekOsobno = value; }),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_13_Pit28melsarel; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_13_Pit28melsarel = value; }, () => { return _wizard._p_PIT_D._p_13_Pit28melsarel_user; }, (string value) => { _wizard._p_PIT_D._p_13_Pit28melsarel_user = value; }, () => { return _wizard._p_PIT_D.P_13_Pit28melsarel_Validate(); }),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_14_Pit28malzonek; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_14_Pit28malzonek = value; }, () => { return _wizard._p_PIT_D._p_14_Pit28malzonek_user; }, (string value) => { _wizard._p_PIT_D._p_14_Pit28malzonek_user = value; }, () => { return _wizard._p_PIT_D.P_14_Pit28malzonek_Validate(); }),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_15_Pit3637melsarel; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_15_Pit3637melsarel = value; }, () => { return _wizard._p_PIT_D._p_15_Pit3637melsarel_user; }, (string value) => { _wizard._p_PIT_D._p_15_Pit3637melsarel_user = value; }, () => { return _wizard._p_PIT_D.P_15_Pit3637melsarel_Validate(); }),
new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_16_Pit3637malzonek; }, (NullableDecimal value) => { _wizard._p_PIT_D.P_16_Pit3637malzonek = value; }, () => { return _wizard._p_PIT_D._p_16_Pit3637malzonek_user; }, (string value) => { _wizard._p_PIT_D._p_16_Pit3637malzonek_user = value; }, () => { return _wizard._p_PIT_D.P_16_Pit3637malzonek_Validate(); }),
_wizard._wizards

)); break;
                // "Wniosek m:1" and "Ulga odsetkowa" have no sub-wizard, so they land here and
                // throw.
                default: throw new FieldNotFoundException(field, this);
            }
        }










        /// <summary>
        /// A fixed page name, independent of the wizard's state.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Odsetkowa";
            }
        }

        /// <summary>
        /// A plain flag with no side effects; whatever sets it decides when this page can be
        /// chosen.
        /// </summary>
        public override bool Enabled { get => _enabled; set => _enabled = value; }

        /// <summary>
        /// Uses reference equality, so this is true only when this exact instance is the
        /// navigator's current model. Another instance over the same wizard does not count.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return ReferenceEquals(this, this._wizard._wizards.GetCurrentClassModel());
            }
        }

        /// <summary>
        /// Returns the validation messages keyed by answer name and stays on the page, or advances
        /// and returns null. Callers must check for null to tell success from failure.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // When the "Wniosek m" question is hidden, its checkbox is forced to false before
            // leaving. A tick made while it was visible therefore does not carry into later steps.
            if (!this._wizard.P_Wniosek_m_Visible)
            {
                this._wizard._p_Odsetkowa_Wniosek_m_1 = false;
            }
            var result = new Dictionary<string, string>();
            // Field 10 is always validated, while fields 13 to 16 are validated only while the
            // spouse question is visible. Hidden fields never block the move.
            this.AddValidateResult(result, "Ulga odsetkowa:10", this._wizard._p_PIT_D.P_10_Validate());
            if (this._wizard.P_Wniosek_malzonkow_Visible)
            {
                this.AddValidateResult(result, "Wniosek małżonków:13", this._wizard._p_PIT_D.P_13_Validate());
            }
            if (this._wizard.P_Wniosek_malzonkow_Visible)
            {
                this.AddValidateResult(result, "Wniosek małżonków:14", this._wizard._p_PIT_D.P_14_Validate());
            }
            if (this._wizard.P_Wniosek_malzonkow_Visible)
            {
                this.AddValidateResult(result, "Wniosek małżonków:15", this._wizard._p_PIT_D.P_15_Validate());
            }
            if (this._wizard.P_Wniosek_malzonkow_Visible)
            {
                this.AddValidateResult(result, "Wniosek małżonków:16", this._wizard._p_PIT_D.P_16_Validate());
            }
            
            // The page advances only if no entry was added. For example, with the spouse question
            // hidden and field 10 adding nothing, the dictionary stays empty, so _wizards.Next is
            // called and null is returned.
            if (result.Count > 0) return result;
            this._wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Goes back with no validation and no reset of hidden answers, unlike Next.
        /// </summary>
        public override void Back()
        {
            this._wizard._wizards.Back();
        }

        /// <summary>
        /// Reports the navigator's own flag, so all pages of the wizard share one answer.
        /// </summary>
        public override bool EnableEditAvailable { get { return this._wizard._wizards.EnableEditAvailable; } }

        /// <summary>
        /// Delegates to the navigator; this page keeps no edit state of its own.
        /// </summary>
        public override void EnableEdit()
        {
            this._wizard._wizards.EnableEdit();
        }
    }
}
