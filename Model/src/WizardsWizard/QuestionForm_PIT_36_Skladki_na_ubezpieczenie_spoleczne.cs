/*
 * Serves one page of the PIT-36 wizard that collects social insurance contribution amounts for the
 * taxpayer and the spouse, keeping every value on the shared Wizard_PIT_36 instance rather than in
 * this class. GetQuestionForm describes six question groups from the wizard's current values and
 * visibility flags. SetValue parses one typed answer into the wizard, clears the shared cache, and
 * sends back the refreshed state of every answer. GetUserValue returns the raw text kept for an
 * answer. The two computed totals cannot be typed here; SubWizardClick opens a sub-wizard over the
 * PIT_36 fields behind them, and Next validates only the answers on screen before advancing.
 */
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.Forms;

namespace Model.WizardsWizard
{
    /// <summary>
    /// All state lives on the wizard passed in, so several instances over the same wizard would see
    /// and change the same values; the class itself holds only the enabled flag.
    /// </summary>
    public class QuestionForm_PIT_36_Skladki_na_ubezpieczenie_spoleczne : AQuestionForm
    {
        /// <summary>
        /// Single source of every value, visibility flag, validation and navigation call used
        /// below; it is never reassigned after construction.
        /// </summary>
        private readonly Wizard_PIT_36 _wizard;

        /// <summary>
        /// No null check is made here, so a null wizard only fails later, on the first member that
        /// dereferences it.
        /// </summary>
        public QuestionForm_PIT_36_Skladki_na_ubezpieczenie_spoleczne(Wizard_PIT_36 wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// Exposes the owning wizard to the base type, which is the same object every method here
        /// reads and writes.
        /// </summary>
        public override AWizard Parent => _wizard;

        /// <summary>
        /// The page is shown while at least one of its six groups is visible and is hidden only
        /// when all six flags are false; these are the same flags GetQuestionForm and SetValue use
        /// per group.
        /// </summary>
        public override bool Visible => _wizard.P_SpolecznePraca_Visible || _wizard.P_SpoleczneDzialalnosc_Visible || _wizard.P_Spoleczne_Visible || _wizard.P_SpoleczneMalzonekPraca_Visible || _wizard.P_SpoleczneMalzonekDzialalnosc_Visible || _wizard.P_SpoleczneMalzonek_Visible;

        /// <summary>
        /// Rebuilds the descriptions from scratch on each call, so the result always reflects the
        /// wizard's current values, formatted as currency, and current visibility flags.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity six matches the six groups added below; the order of adding is the order
            // the groups are returned in.
            var questions = new List<QuestionDefinition>(6);
            QuestionDefinition question;

            #region SpolecznePraca
            // In every group the trailing number equals the count of answers added to it: three
            // here, two for SpoleczneDzialalnosc, one for each total.
            question = new QuestionDefinition("SpolecznePraca", @"Podaj kwotę składek na ubezpieczenie społeczne zapłacone i/lub pobrane przez płatników (Melsarel)", @"", _wizard.P_SpolecznePraca_Visible, 3);
            // The answer key "SpolecznePraca:208_zPIT11" must be spelled identically in SetValue,
            // GetUserValue and Next, since those methods dispatch on the exact string.
            question.AddAnswer(new AnswerDefinition("SpolecznePraca:208_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11.ToString(FieldType.Currency), @"Składka na ubezpieczenie społeczne: (PIT-11 poz. 95)", AnswerType.Decimal, PIT_36._field_p_208_zPIT11.Help, _wizard.P_SpolecznePraca_208_zPIT11_Visible, false, true));
            question.AddAnswer(new AnswerDefinition("SpolecznePraca:208_zPIT11_26E", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_26E.ToString(FieldType.Currency), @"Składka na ubezpieczenie społeczne, dotycząca przychodu otrzymanego do ukończenia 26. roku życia lub od ukończenia wieku emerytalnego: (PIT-11 poz. 96)", AnswerType.Decimal, PIT_36._field_p_208_zPIT11_26E.Help, _wizard.P_SpolecznePraca_208_zPIT11_26E_Visible, false, true));
            question.AddAnswer(new AnswerDefinition("SpolecznePraca:208_zPIT11_nieodliczane", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_nieodliczane.ToString(FieldType.Currency), @"Składka na ubezpieczenie społeczne, dotycząca przychodu zwolnionego od podatku w ramach ulgi do 26 roku życia, dla pracujących emerytów, na powrót oraz rodzin 4+: (PIT-11 poz. 97)", AnswerType.Decimal, PIT_36._field_p_208_zPIT11_nieodliczane.Help, _wizard.P_SpolecznePraca_208_zPIT11_nieodliczane_Visible, false, true));
            questions.Add(question);
            #endregion
            #region SpoleczneDzialalnosc
            // Group visibility comes from the wizard, while each answer inside it carries its own
            // flag; Next checks both before validating an answer.
            question = new QuestionDefinition("SpoleczneDzialalnosc", @"Podaj sumę składek na ubezpieczenie społeczne zapłacone i/lub pobrane przez płatników z działalności gospodarczej bądź najmu/dzierżawy (Melsarel)", @"", _wizard.P_SpoleczneDzialalnosc_Visible, 2);
            // Unlike the other editable answers this one passes an empty help string instead of a
            // PIT_36 field's help text.
            question.AddAnswer(new AnswerDefinition("SpoleczneDzialalnosc:208_zDG", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_208_zDG.ToString(FieldType.Currency), @"Suma składek na ubezpieczenie społeczne działalności gospodarczej lub najmu (jeśli nie została zaliczona do kosztów):", AnswerType.Decimal, @"", _wizard.P_SpoleczneDzialalnosc_208_zDG_Visible, false, true));
            // Help text is taken from the PIT_B field P_38 even though the key ends in PITB_34;
            // the spouse's two PITB answers below reuse the same help.
            question.AddAnswer(new AnswerDefinition("SpoleczneDzialalnosc:PITB_34", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_PITB_34.ToString(FieldType.Currency), @"Składki na ubezpieczenie społeczne zaliczane do kosztów uzyskania przychodów:", AnswerType.Decimal, PIT_B._field_p_38.Help, _wizard.P_SpoleczneDzialalnosc_PITB_34_Visible, false, true));
            questions.Add(question);
            #endregion
            #region Spoleczne
            // This group holds only the computed total, so it has no entry in SetValue or
            // GetUserValue; selecting it goes through SubWizardClick instead.
            question = new QuestionDefinition("Spoleczne", @"Kwota podlegająca odliczeniu (Melsarel)", @"", _wizard.P_Spoleczne_Visible, 1);
            // Visibility is passed as a constant true, so the row is shown or hidden only through
            // the group's P_Spoleczne_Visible flag.
            question.AddAnswer(new AnswerDefinition("Spoleczne:208", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_208.ToString(FieldType.Currency), @"Kwota możliwa do odliczenia:", AnswerType.Decimal, PIT_36._field_p_208.Help, true, false));
            questions.Add(question);
            #endregion
            #region SpoleczneMalzonekPraca
            // The spouse groups repeat the taxpayer layout with 209 fields in place of 208.
            question = new QuestionDefinition("SpoleczneMalzonekPraca", @"Podaj sumę składek na ubezpieczenie społeczne zapłacone i/lub pobrane przez płatników (Małżonek)", @"", _wizard.P_SpoleczneMalzonekPraca_Visible, 3);
            question.AddAnswer(new AnswerDefinition("SpoleczneMalzonekPraca:209_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11.ToString(FieldType.Currency), @"Składka na ubezpieczenie społeczne: (PIT-11 poz. 95)", AnswerType.Decimal, PIT_36._field_p_209_zPIT11.Help, _wizard.P_SpoleczneMalzonekPraca_209_zPIT11_Visible, false, true));
            question.AddAnswer(new AnswerDefinition("SpoleczneMalzonekPraca:209_zPIT11_26E", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_26E.ToString(FieldType.Currency), @"Składka na ubezpieczenie społeczne, dotycząca przychodu otrzymanego do ukończenia 26. roku życia lub od ukończenia wieku emerytalnego: (PIT-11 poz. 96)", AnswerType.Decimal, PIT_36._field_p_209_zPIT11_26E.Help, _wizard.P_SpoleczneMalzonekPraca_209_zPIT11_26E_Visible, false, true));
            question.AddAnswer(new AnswerDefinition("SpoleczneMalzonekPraca:209_zPIT11_nieodliczane", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_nieodliczane.ToString(FieldType.Currency), @"Składka na ubezpieczenie społeczne, dotycząca przychodu zwolnionego od podatku w ramach ulgi do 26 roku życia, dla pracujących emerytów, na powrót oraz rodzin 4+: (PIT-11 poz. 97)", AnswerType.Decimal, PIT_36._field_p_209_zPIT11_nieodliczane.Help, _wizard.P_SpoleczneMalzonekPraca_209_zPIT11_nieodliczane_Visible, false, true));
            questions.Add(question);
            #endregion
            #region SpoleczneMalzonekDzialalnosc
            // Holds three answers, one more than the taxpayer's business group, because the spouse
            // has separate PITB_1_34 and PITB_2_34 entries.
            question = new QuestionDefinition("SpoleczneMalzonekDzialalnosc", @"Podaj sumę składek na ubezpieczenie społeczne zapłacone i/lub pobrane przez płatników z działalności gospodarczej bądź najmu/dzierżawy (Małżonek)", @"", _wizard.P_SpoleczneMalzonekDzialalnosc_Visible, 3);
            question.AddAnswer(new AnswerDefinition("SpoleczneMalzonekDzialalnosc:209_zDG", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_209_zDG.ToString(FieldType.Currency), @"Suma składek na ubezpieczenie społeczne działalności gospodarczej lub najmu (jeśli nie została zaliczona do kosztów):", AnswerType.Decimal, @"", _wizard.P_SpoleczneMalzonekDzialalnosc_209_zDG_Visible, false, true));
            // PITB_1_34 and PITB_2_34 share the P_38 help text; they differ in their stored wizard
            // field and their visibility flag.
            question.AddAnswer(new AnswerDefinition("SpoleczneMalzonekDzialalnosc:PITB_1_34", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_1_34.ToString(FieldType.Currency), @"Składki na ubezpieczenie społeczne zaliczane do kosztów uzyskania przychodów:", AnswerType.Decimal, PIT_B._field_p_38.Help, _wizard.P_SpoleczneMalzonekDzialalnosc_PITB_1_34_Visible, false, true));
            question.AddAnswer(new AnswerDefinition("SpoleczneMalzonekDzialalnosc:PITB_2_34", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_2_34.ToString(FieldType.Currency), @"Składki na ubezpieczenie społeczne zaliczane do kosztów uzyskania przychodów:", AnswerType.Decimal, PIT_B._field_p_38.Help, _wizard.P_SpoleczneMalzonekDzialalnosc_PITB_2_34_Visible, false, true));
            questions.Add(question);
            #endregion
            #region SpoleczneMalzonek
            // Spouse counterpart of the Spoleczne total; like it, this answer is read-only here
            // and is edited only through the sub-wizard.
            question = new QuestionDefinition("SpoleczneMalzonek", @"Podaj sumę składek na ubezpieczenie społeczne zapłacone i/lub pobrane przez płatników z działalności gospodarczej bądź najmu/dzierżawy (Małżonek)", @"", _wizard.P_SpoleczneMalzonek_Visible, 1);
            question.AddAnswer(new AnswerDefinition("SpoleczneMalzonek:209", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_209.ToString(FieldType.Currency), @"Kwota możliwa do odliczenia:", AnswerType.Decimal, PIT_36._field_p_209.Help, true, false));
            questions.Add(question);
            #endregion

            // The list is returned as IReadOnlyList, so callers get the descriptions but no typed
            // way to add to them.
            return questions;
        }

        /// <summary>
        /// Accepts only the eleven editable keys; any other name, including both totals, throws
        /// FieldNotFoundException before anything is written or the cache is cleared.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is upper-cased with Polish culture rules and trimmed before parsing, so the
            // stored raw text is also in that normalized form; a null value throws here, before
            // any field changes.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Each case writes two wizard fields: the parsed NullableDecimal used for display and
            // validation, and the normalized text returned later by GetUserValue.
            switch (name)
            {
                case "SpolecznePraca:208_zPIT11":
                    // Parsing is done by NullableDecimal with the Currency field type, and the
                    // same normalized string is kept alongside it so the user's entry can be shown
                    // again.
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    // Keeping the text next to the parsed value lets GetUserValue return exactly
                    // what was entered after normalization, not a reformatted amount.
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_user = value;
                    break;
                case "SpolecznePraca:208_zPIT11_26E":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_26E = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_26E_user = value;
                    break;
                case "SpolecznePraca:208_zPIT11_nieodliczane":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_nieodliczane = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_nieodliczane_user = value;
                    break;
                case "SpoleczneDzialalnosc:208_zDG":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_208_zDG = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_208_zDG_user = value;
                    break;
                case "SpoleczneDzialalnosc:PITB_34":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_PITB_34 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_PITB_34_user = value;
                    break;
                case "SpoleczneMalzonekPraca:209_zPIT11":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_user = value;
                    break;
                case "SpoleczneMalzonekPraca:209_zPIT11_26E":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_26E = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_26E_user = value;
                    break;
                case "SpoleczneMalzonekPraca:209_zPIT11_nieodliczane":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_nieodliczane = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_nieodliczane_user = value;
                    break;
                case "SpoleczneMalzonekDzialalnosc:209_zDG":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_209_zDG = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_209_zDG_user = value;
                    break;
                case "SpoleczneMalzonekDzialalnosc:PITB_1_34":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_1_34 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_1_34_user = value;
                    break;
                case "SpoleczneMalzonekDzialalnosc:PITB_2_34":
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_2_34 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_2_34_user = value;
                    break;
                // Throwing here, before ClearCache, leaves the wizard and its cache untouched when
                // the key is unknown.
                default:
                    throw new FieldNotFoundException(name, this);
            }

            // The update list below is built only after this clear, so every visibility flag and
            // validation result it reads is computed after the new value was written.
            _wizard._wizards.ClearCache();

            // Capacity 19 matches the entries added: six group rows plus thirteen answer rows. The
            // whole page is returned rather than just the changed answer, because one value can
            // change visibility or validation elsewhere.
            var answers = new List<AnswerUpdate>(19);
            answers.Add(new AnswerUpdate("SpolecznePraca", _wizard.P_SpolecznePraca_Visible));
            // Answer rows carry the formatted value, the answer's own visibility flag and the
            // matching PIT_36 validation result, in that order.
            answers.Add(new AnswerUpdate("SpolecznePraca:208_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11.ToString(FieldType.Currency), _wizard.P_SpolecznePraca_208_zPIT11_Visible, _wizard._p_PIT_36.P_208_zPIT11_Validate()));
            answers.Add(new AnswerUpdate("SpolecznePraca:208_zPIT11_26E", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_26E.ToString(FieldType.Currency), _wizard.P_SpolecznePraca_208_zPIT11_26E_Visible, _wizard._p_PIT_36.P_208_zPIT11_26E_Validate()));
            answers.Add(new AnswerUpdate("SpolecznePraca:208_zPIT11_nieodliczane", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_nieodliczane.ToString(FieldType.Currency), _wizard.P_SpolecznePraca_208_zPIT11_nieodliczane_Visible, _wizard._p_PIT_36.P_208_zPIT11_nieodliczane_Validate()));
            answers.Add(new AnswerUpdate("SpoleczneDzialalnosc", _wizard.P_SpoleczneDzialalnosc_Visible));
            answers.Add(new AnswerUpdate("SpoleczneDzialalnosc:208_zDG", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_208_zDG.ToString(FieldType.Currency), _wizard.P_SpoleczneDzialalnosc_208_zDG_Visible, _wizard._p_PIT_36.P_208_zDG_Validate()));
            // The null-conditional chain passes a null validation result when the PIT_B entry or
            // its form is null, instead of throwing.
            answers.Add(new AnswerUpdate("SpoleczneDzialalnosc:PITB_34", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_PITB_34.ToString(FieldType.Currency), _wizard.P_SpoleczneDzialalnosc_PITB_34_Visible, _wizard._p_PIT_36._PIT_B[0]?.AsForm()?.P_38_Validate()));
            answers.Add(new AnswerUpdate("Spoleczne", _wizard.P_Spoleczne_Visible));
            // The total rows carry only their formatted value, with no visibility or validation,
            // matching the read-only description in GetQuestionForm.
            answers.Add(new AnswerUpdate("Spoleczne:208", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_208.ToString(FieldType.Currency)));
            answers.Add(new AnswerUpdate("SpoleczneMalzonekPraca", _wizard.P_SpoleczneMalzonekPraca_Visible));
            answers.Add(new AnswerUpdate("SpoleczneMalzonekPraca:209_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11.ToString(FieldType.Currency), _wizard.P_SpoleczneMalzonekPraca_209_zPIT11_Visible, _wizard._p_PIT_36.P_209_zPIT11_Validate()));
            answers.Add(new AnswerUpdate("SpoleczneMalzonekPraca:209_zPIT11_26E", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_26E.ToString(FieldType.Currency), _wizard.P_SpoleczneMalzonekPraca_209_zPIT11_26E_Visible, _wizard._p_PIT_36.P_209_zPIT11_26E_Validate()));
            answers.Add(new AnswerUpdate("SpoleczneMalzonekPraca:209_zPIT11_nieodliczane", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_nieodliczane.ToString(FieldType.Currency), _wizard.P_SpoleczneMalzonekPraca_209_zPIT11_nieodliczane_Visible, _wizard._p_PIT_36.P_209_zPIT11_nieodliczane_Validate()));
            answers.Add(new AnswerUpdate("SpoleczneMalzonekDzialalnosc", _wizard.P_SpoleczneMalzonekDzialalnosc_Visible));
            answers.Add(new AnswerUpdate("SpoleczneMalzonekDzialalnosc:209_zDG", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_209_zDG.ToString(FieldType.Currency), _wizard.P_SpoleczneMalzonekDzialalnosc_209_zDG_Visible, _wizard._p_PIT_36.P_209_zDG_Validate()));
            answers.Add(new AnswerUpdate("SpoleczneMalzonekDzialalnosc:PITB_1_34", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_1_34.ToString(FieldType.Currency), _wizard.P_SpoleczneMalzonekDzialalnosc_PITB_1_34_Visible, _wizard._p_PIT_36._PIT_B[0]?.AsForm()?.P_38_Validate()));
            // PITB_2_34 is validated against the second PIT_B entry; PITB_34 and PITB_1_34 above
            // both read the first.
            answers.Add(new AnswerUpdate("SpoleczneMalzonekDzialalnosc:PITB_2_34", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_2_34.ToString(FieldType.Currency), _wizard.P_SpoleczneMalzonekDzialalnosc_PITB_2_34_Visible, _wizard._p_PIT_36._PIT_B[1]?.AsForm()?.P_38_Validate()));
            answers.Add(new AnswerUpdate("SpoleczneMalzonek", _wizard.P_SpoleczneMalzonek_Visible));
            answers.Add(new AnswerUpdate("SpoleczneMalzonek:209", _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_209.ToString(FieldType.Currency)));
            // The same list instance is returned through the read-only interface; nothing here
            // keeps a reference to it.
            return answers;
        }

        /// <summary>
        /// Returns the normalized text that SetValue stored, not the parsed amount, so a value that
        /// failed to parse can still be shown as typed.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // The keys mirror SetValue's cases one for one; adding an editable answer needs a case
            // in both switches, in GetQuestionForm, and in Next.
            switch (name)
            {
                case "SpolecznePraca:208_zPIT11":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_user;
                case "SpolecznePraca:208_zPIT11_26E":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_26E_user;
                case "SpolecznePraca:208_zPIT11_nieodliczane":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpolecznePraca_208_zPIT11_nieodliczane_user;
                case "SpoleczneDzialalnosc:208_zDG":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_208_zDG_user;
                case "SpoleczneDzialalnosc:PITB_34":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_PITB_34_user;
                case "SpoleczneMalzonekPraca:209_zPIT11":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_user;
                case "SpoleczneMalzonekPraca:209_zPIT11_26E":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_26E_user;
                case "SpoleczneMalzonekPraca:209_zPIT11_nieodliczane":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_nieodliczane_user;
                case "SpoleczneMalzonekDzialalnosc:209_zDG":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_209_zDG_user;
                case "SpoleczneMalzonekDzialalnosc:PITB_1_34":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_1_34_user;
                case "SpoleczneMalzonekDzialalnosc:PITB_2_34":
                    return _wizard._p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_2_34_user;
                // Both total keys fall through to this throw, as in SetValue.
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Only the two computed totals open a sub-wizard; every other field name throws
        /// FieldNotFoundException and the current sub-wizard is left as it was.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            switch (field)
            {
                case "Spoleczne:208":
                    // Each wrapper holds lambdas over _wizard._p_PIT_36 rather than captured
                    // values, so the sub-wizard reads and writes the live PIT_36 fields at the
                    // time it uses them. These are the PIT_36 properties, not the _p_Skladki
                    // fields that SetValue writes.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardSpoleczneZdrowotne(
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_208_zPIT11,
                            value => _wizard._p_PIT_36.P_208_zPIT11 = value,
                            () => _wizard._p_PIT_36._p_208_zPIT11_user,
                            value => _wizard._p_PIT_36._p_208_zPIT11_user = value,
                            " (PIT-11 poz. 95)",
                            () => _wizard._p_PIT_36.P_208_zPIT11_Validate(),
                            PIT_36._field_p_208_zPIT11.Help),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_208_zPIT11_26E,
                            value => _wizard._p_PIT_36.P_208_zPIT11_26E = value,
                            () => _wizard._p_PIT_36._p_208_zPIT11_26E_user,
                            value => _wizard._p_PIT_36._p_208_zPIT11_26E_user = value,
                            " (PIT-11 poz. 96)",
                            () => _wizard._p_PIT_36.P_208_zPIT11_26E_Validate(),
                            PIT_36._field_p_208_zPIT11_26E.Help),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_208_zPIT11_nieodliczane,
                            value => _wizard._p_PIT_36.P_208_zPIT11_nieodliczane = value,
                            () => _wizard._p_PIT_36._p_208_zPIT11_nieodliczane_user,
                            value => _wizard._p_PIT_36._p_208_zPIT11_nieodliczane_user = value,
                            " (PIT-11 poz. 97)",
                            () => _wizard._p_PIT_36.P_208_zPIT11_nieodliczane_Validate(),
                            PIT_36._field_p_208_zPIT11_nieodliczane.Help),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_208_zDG,
                            value => _wizard._p_PIT_36.P_208_zDG = value,
                            () => _wizard._p_PIT_36._p_208_zDG_user,
                            value => _wizard._p_PIT_36._p_208_zDG_user = value,
                            () => _wizard._p_PIT_36.P_208_zDG_Validate()),
                        new NullableDecimalWrapperRead(
                            () => _wizard._p_PIT_36.P_208,
                            PIT_36._field_p_208.Help),
                        Rodzaj.Melsarel, "SPOŁECZNE",
                        new BoolWrapperRead(
                            () => _wizard._p_PIT_36.P_59,
                            () => _wizard._p_PIT_36.P_59_Validate(),
                            _wizard._p_PIT_36._field_p_59_Help),
                        new BoolWrapperRead(
                            () => _wizard._p_PIT_36.P_65,
                            () => _wizard._p_PIT_36.P_65_Validate(),
                            _wizard._p_PIT_36._field_p_65_Help),
                        new BoolWrapperRead(() => _wizard._p_PIT_36.P_67_50_Zwolnienie),
                        new BoolWrapperRead(() => _wizard._p_PIT_36.P_208_CzyDGN),
                        _wizard._wizards));
                    // Control leaves the switch after installing the sub-wizard; this form returns
                    // nothing and does not clear the cache itself.
                    break;
                // This mirrors the taxpayer branch, with every field moved to its spouse
                // counterpart: 209 in place of 208, P_60/P_66 in place of P_59/P_65, and
                // P_68_51_Zwolnienie in place of P_67_50_Zwolnienie. Rodzaj.Malzonek marks the
                // subject. Any change to one branch needs the matching change in the other.
                case "SpoleczneMalzonek:209":
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardSpoleczneZdrowotne(
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_209_zPIT11,
                            value => _wizard._p_PIT_36.P_209_zPIT11 = value,
                            () => _wizard._p_PIT_36._p_209_zPIT11_user,
                            value => _wizard._p_PIT_36._p_209_zPIT11_user = value,
                            " (PIT-11 poz. 95)",
                            () => _wizard._p_PIT_36.P_209_zPIT11_Validate(),
                            PIT_36._field_p_209_zPIT11.Help),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_209_zPIT11_26E,
                            value => _wizard._p_PIT_36.P_209_zPIT11_26E = value,
                            () => _wizard._p_PIT_36._p_209_zPIT11_26E_user,
                            value => _wizard._p_PIT_36._p_209_zPIT11_26E_user = value,
                            " (PIT-11 poz. 96)",
                            () => _wizard._p_PIT_36.P_209_zPIT11_26E_Validate(),
                            PIT_36._field_p_209_zPIT11_26E.Help),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_209_zPIT11_nieodliczane,
                            value => _wizard._p_PIT_36.P_209_zPIT11_nieodliczane = value,
                            () => _wizard._p_PIT_36._p_209_zPIT11_nieodliczane_user,
                            value => _wizard._p_PIT_36._p_209_zPIT11_nieodliczane_user = value,
                            " (PIT-11 poz. 97)",
                            () => _wizard._p_PIT_36.P_209_zPIT11_nieodliczane_Validate(),
                            PIT_36._field_p_209_zPIT11_nieodliczane.Help),
                        new NullableDecimalWrapper(
                            () => _wizard._p_PIT_36.P_209_zDG,
                            value => _wizard._p_PIT_36.P_209_zDG = value,
                            () => _wizard._p_PIT_36._p_209_zDG_user,
                            value => _wizard._p_PIT_36._p_209_zDG_user = value,
                            () => _wizard._p_PIT_36.P_209_zDG_Validate()),
                        new NullableDecimalWrapperRead(
                            () => _wizard._p_PIT_36.P_209,
                            PIT_36._field_p_209.Help),
                        Rodzaj.Malzonek, "SPOŁECZNE",
                        new BoolWrapperRead(
                            () => _wizard._p_PIT_36.P_60,
                            () => _wizard._p_PIT_36.P_60_Validate(),
                            _wizard._p_PIT_36._field_p_60_Help),
                        new BoolWrapperRead(
                            () => _wizard._p_PIT_36.P_66,
                            () => _wizard._p_PIT_36.P_66_Validate(),
                            _wizard._p_PIT_36._field_p_66_Help),
                        new BoolWrapperRead(() => _wizard._p_PIT_36.P_68_51_Zwolnienie),
                        new BoolWrapperRead(() => _wizard._p_PIT_36.P_209_CzyDGN),
                        _wizard._wizards));
                    break;
                // Reached for any name other than the two totals, including the editable answer
                // keys.
                default:
                    throw new FieldNotFoundException(field, this);
            }
        }

        /// <summary>
        /// Display name of the page; it is a fixed string and does not depend on the wizard.
        /// </summary>
        public override string Name => "Składki na ubezpieczenie społeczne";

        /// <summary>
        /// Backing flag for Enabled; it starts false, so the page is disabled until something sets
        /// it.
        /// </summary>
        private bool _enabled;
        /// <summary>
        /// The getter also requires Visible, so setting Enabled to true has no effect while all six
        /// groups are hidden; the setter stores the flag only.
        /// </summary>
        public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }
        /// <summary>
        /// A reference comparison: true only when this very instance is the wizard's current class
        /// model.
        /// </summary>
        public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();
        /// <summary>
        /// Validates, in page order, every answer whose group and own flag are both visible. If
        /// anything was recorded the results are returned keyed by answer name and the wizard stays
        /// put; otherwise it advances and returns null.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            var results = new Dictionary<string, string>();
            // Both flags must hold, so an answer hidden either by its own flag or by its group is
            // never validated and cannot block moving on.
            if (_wizard.P_SpolecznePraca_Visible && _wizard.P_SpolecznePraca_208_zPIT11_Visible)
            {
                AddValidateResult(results, "SpolecznePraca:208_zPIT11", _wizard._p_PIT_36.P_208_zPIT11_Validate());
            }
            if (_wizard.P_SpolecznePraca_Visible && _wizard.P_SpolecznePraca_208_zPIT11_26E_Visible)
            {
                AddValidateResult(results, "SpolecznePraca:208_zPIT11_26E", _wizard._p_PIT_36.P_208_zPIT11_26E_Validate());
            }
            if (_wizard.P_SpolecznePraca_Visible && _wizard.P_SpolecznePraca_208_zPIT11_nieodliczane_Visible)
            {
                AddValidateResult(results, "SpolecznePraca:208_zPIT11_nieodliczane", _wizard._p_PIT_36.P_208_zPIT11_nieodliczane_Validate());
            }
            if (_wizard.P_SpoleczneDzialalnosc_Visible && _wizard.P_SpoleczneDzialalnosc_208_zDG_Visible)
            {
                AddValidateResult(results, "SpoleczneDzialalnosc:208_zDG", _wizard._p_PIT_36.P_208_zDG_Validate());
            }
            if (_wizard.P_SpoleczneDzialalnosc_Visible && _wizard.P_SpoleczneDzialalnosc_PITB_34_Visible)
            {
                // Uses the same null-conditional PIT_B lookup as SetValue, so a missing first
                // PIT_B form gives a null result rather than an exception.
                AddValidateResult(results, "SpoleczneDzialalnosc:PITB_34", _wizard._p_PIT_36._PIT_B[0]?.AsForm()?.P_38_Validate());
            }
            if (_wizard.P_SpoleczneMalzonekPraca_Visible && _wizard.P_SpoleczneMalzonekPraca_209_zPIT11_Visible)
            {
                AddValidateResult(results, "SpoleczneMalzonekPraca:209_zPIT11", _wizard._p_PIT_36.P_209_zPIT11_Validate());
            }
            if (_wizard.P_SpoleczneMalzonekPraca_Visible && _wizard.P_SpoleczneMalzonekPraca_209_zPIT11_26E_Visible)
            {
                AddValidateResult(results, "SpoleczneMalzonekPraca:209_zPIT11_26E", _wizard._p_PIT_36.P_209_zPIT11_26E_Validate());
            }
            if (_wizard.P_SpoleczneMalzonekPraca_Visible && _wizard.P_SpoleczneMalzonekPraca_209_zPIT11_nieodliczane_Visible)
            {
                AddValidateResult(results, "SpoleczneMalzonekPraca:209_zPIT11_nieodliczane", _wizard._p_PIT_36.P_209_zPIT11_nieodliczane_Validate());
            }
            if (_wizard.P_SpoleczneMalzonekDzialalnosc_Visible && _wizard.P_SpoleczneMalzonekDzialalnosc_209_zDG_Visible)
            {
                AddValidateResult(results, "SpoleczneMalzonekDzialalnosc:209_zDG", _wizard._p_PIT_36.P_209_zDG_Validate());
            }
            if (_wizard.P_SpoleczneMalzonekDzialalnosc_Visible && _wizard.P_SpoleczneMalzonekDzialalnosc_PITB_1_34_Visible)
            {
                AddValidateResult(results, "SpoleczneMalzonekDzialalnosc:PITB_1_34", _wizard._p_PIT_36._PIT_B[0]?.AsForm()?.P_38_Validate());
            }
            if (_wizard.P_SpoleczneMalzonekDzialalnosc_Visible && _wizard.P_SpoleczneMalzonekDzialalnosc_PITB_2_34_Visible)
            {
                AddValidateResult(results, "SpoleczneMalzonekDzialalnosc:PITB_2_34", _wizard._p_PIT_36._PIT_B[1]?.AsForm()?.P_38_Validate());
            }

            // The totals are never validated here, so only the eleven editable answers can hold
            // the page back.
            if (results.Count > 0) return results;

            // Advancing is delegated to the shared wizard collection with the caller's
            // customization, and null is returned to mean no validation results.
            _wizard._wizards.Next(customization);
            return null;
        }
        /// <summary>
        /// Moves back through the shared wizard collection without validating or saving anything
        /// from this page.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }
        /// <summary>
        /// Edit availability and enabling both come from the shared wizard collection, not from any
        /// state in this form.
        /// </summary>
        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;
        /// <summary>
        /// Delegates directly to the shared wizard collection; it does not change this form's own
        /// Enabled flag.
        /// </summary>
        public override void EnableEdit() { _wizard._wizards.EnableEdit(); }
    }
}
