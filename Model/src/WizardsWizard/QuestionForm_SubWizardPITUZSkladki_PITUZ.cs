/*
 * Presents one wizard page that collects social and health insurance contribution amounts for
 * melsarela and for the spouse, while every value lives in a Wizard_SubWizardPITUZSkladki.
 * GetQuestionForm builds the page from the wizard's current fields. SetValue parses one typed
 * answer into the wizard's decimal field, keeps the normalized text beside it, and returns a
 * refresh of every answer with its visibility and validation result. GetUserValue reads back that
 * kept text, and Next validates the visible fields before asking the wizard set to move on.
 * SpolZdrow and Odliczenie answers are only displayed, because no setter on this page writes them.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Custom;
using Common.Wizards;
using Common.Forms;
using System.Globalization;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Holds no answer values itself; every read and write goes through _wizard's fields. Answer
    /// names follow the "Question:Answer" pattern, and each string must match exactly across
    /// GetQuestionForm, SetValue, GetUserValue and Next. A name missing from a switch makes that
    /// method throw FieldNotFoundException.
    /// </summary>
    public class QuestionForm_SubWizardPITUZSkladki_PITUZ : AQuestionForm
    {
        /// <summary>
        /// Owning wizard, assigned once in the constructor and dereferenced by nearly every member,
        /// so it must be non-null before any of them runs.
        /// </summary>
        private Wizard_SubWizardPITUZSkladki _wizard;
        /// <summary>
        /// Backing store for Enabled; it starts false, so the page reports itself disabled until a
        /// caller sets Enabled.
        /// </summary>
        private bool _enabled = false;
        /// <summary>
        /// The argument is not checked here. A null wizard only surfaces later, as a
        /// NullReferenceException in the first member that reads through _wizard.
        /// </summary>
        public QuestionForm_SubWizardPITUZSkladki_PITUZ(Wizard_SubWizardPITUZSkladki wizard)
        {
            _wizard = wizard;
        }
        /// <summary>
        /// Returns the same wizard object that all displayed values come from and all SetValue
        /// writes go to.
        /// </summary>
        public override AWizard Parent { get { return _wizard; } }
        /// <summary>
        /// Builds a fresh list on every call from the wizard's current values, so the result
        /// reflects the latest SetValue and any values the wizard set derived since. Nothing is
        /// cached on the form.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The capacity of 4 matches the four questions added below.
            List<QuestionDefinition> questions = new List<QuestionDefinition>(4);
            var q1 = new QuestionDefinition("SkladkiMelsarela", "Składki społeczne i zdrowotne melsarela", "", 10);
            // The shown value is the wizard field formatted with FieldType.Currency. The label
            // appends the wrapper's WizardFormReference before the colon. If the wrapper is null,
            // ?. yields null, concatenation treats it as empty, and the label ends in a bare
            // colon, with null help.
            q1.AddAnswer(new AnswerDefinition("SkladkiMelsarela:zPIT11_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie społeczne" + _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper?.GetHelp(), false, true));
            q1.AddAnswer(new AnswerDefinition("SkladkiMelsarela:zPIT11_26E_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie społeczne" + _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper?.GetHelp(), false, true));
            q1.AddAnswer(new AnswerDefinition("SkladkiMelsarela:zPIT11_nieodliczane_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie społeczne" + _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper?.GetHelp(), false, true));
            // Unlike the PIT-11 answers, zDG_Spoleczna passes an extra visibility flag,
            // P_SkladkiMelsarela_zDG_Spoleczna_Visible, so the wizard decides whether it is shown.
            // Next also skips its validation when the flag is false.
            q1.AddAnswer(new AnswerDefinition("SkladkiMelsarela:zDG_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zDG_Spoleczna.ToString(FieldType.Currency), "Podaj sumę faktycznie zapłaconych składek na ubezpieczenie społeczne działalności gospodarczej lub najmu, dotyczące melsarela:", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper?.GetHelp(), _wizard.P_SkladkiMelsarela_zDG_Spoleczna_Visible, false, true));
            q1.AddAnswer(new AnswerDefinition("SkladkiMelsarela:zPIT11_Zdrowotna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie zdrowotne" + _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper?.GetHelp(), false, true));
            q1.AddAnswer(new AnswerDefinition("SkladkiMelsarela:zPIT40A11A_Zdrowotna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie zdrowotne" + _wizard._p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper?.GetHelp(), false, true));
            // Same visibility gating as zDG_Spoleczna, driven by
            // P_SkladkiMelsarela_zDGN_Zdrowotna_Visible.
            q1.AddAnswer(new AnswerDefinition("SkladkiMelsarela:zDGN_Zdrowotna", _wizard._p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna.ToString(FieldType.Currency), "Podaj sumę faktycznie zapłaconych składek na ubezpieczenie zdrowotne działalności gospodarczej lub najmu, dotyczące melsarela:", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper?.GetHelp(), _wizard.P_SkladkiMelsarela_zDGN_Zdrowotna_Visible, false, true));
            // SpolZdrow passes false, false where the editable answers pass false, true, and
            // neither SetValue nor GetUserValue has a case for it. The page can display its value
            // but cannot write it.
            q1.AddAnswer(new AnswerDefinition("SkladkiMelsarela:SpolZdrow", _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrow.ToString(FieldType.Currency), "Suma składek na ubezpieczenie społeczne i zdrowotne zapłacone w roku podatkowym i podlegające odliczeniu (wykazane przez melsarela lub samodzielnie wpłacone do ZUS lub zagranicznych systemów ubezpieczeń):", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrow_Wrapper?.GetHelp(), false, false));
            q1.AddAnswer(new AnswerDefinition("SkladkiMelsarela:SpolZdrowInne", _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrowInne.ToString(FieldType.Currency), "Podaj sumę ubezpieczeń społecznych i zdrowotnych odliczonych przez melsarela w PIT-36L, PIT-28 lub wykazane jako odliczone w PIT-16A lub PIT-19A:", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrowInne_Wrapper?.GetHelp(), false, true));
            // Odliczenie follows the same read-only pattern as SpolZdrow: shown from the wizard
            // field, absent from SetValue and GetUserValue.
            q1.AddAnswer(new AnswerDefinition("SkladkiMelsarela:Odliczenie", _wizard._p_PITUZ_SkladkiMelsarela_Odliczenie.ToString(FieldType.Currency), "Dodatkowa kwota odliczenia:", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMelsarela_Odliczenie_Wrapper?.GetHelp(), false, false));
            questions.Add(q1);
            // The whole spouse group carries P_SkladkiMalzonka_Visible. Its answers are still
            // built when the flag is false, but Next validates them only while the flag is true.
            var q2 = new QuestionDefinition("SkladkiMalzonka", "Składki społeczne i zdrowotne małżonka", "", _wizard.P_SkladkiMalzonka_Visible, 10);
            q2.AddAnswer(new AnswerDefinition("SkladkiMalzonka:zPIT11_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie społeczne" + _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper?.GetHelp(), false, true));
            q2.AddAnswer(new AnswerDefinition("SkladkiMalzonka:zPIT11_26E_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie społeczne" + _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper?.GetHelp(), false, true));
            q2.AddAnswer(new AnswerDefinition("SkladkiMalzonka:zPIT11_nieodliczane_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie społeczne" + _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper?.GetHelp(), false, true));
            // Visible only when both the group flag and P_SkladkiMalzonka_zDG_Spoleczna_Visible
            // allow it; Next checks both flags before validating.
            q2.AddAnswer(new AnswerDefinition("SkladkiMalzonka:zDG_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zDG_Spoleczna.ToString(FieldType.Currency), "Podaj sumę faktycznie zapłaconych składek na ubezpieczenie społeczne działalności gospodarczej lub najmu, dotyczące małżonka:", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper?.GetHelp(), _wizard.P_SkladkiMalzonka_zDG_Spoleczna_Visible, false, true));
            q2.AddAnswer(new AnswerDefinition("SkladkiMalzonka:zPIT11_Zdrowotna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie zdrowotne" + _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper?.GetHelp(), false, true));
            q2.AddAnswer(new AnswerDefinition("SkladkiMalzonka:zPIT40A11A_Zdrowotna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie zdrowotne" + _wizard._p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper?.GetHelp(), false, true));
            q2.AddAnswer(new AnswerDefinition("SkladkiMalzonka:zDGN_Zdrowotna", _wizard._p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna.ToString(FieldType.Currency), "Podaj sumę faktycznie zapłaconych składek na ubezpieczenie zdrowotne działalności gospodarczej lub najmu, dotyczące małżonka:", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper?.GetHelp(), _wizard.P_SkladkiMalzonka_zDGN_Zdrowotna_Visible, false, true));
            // The spouse SpolZdrow is read-only on this page, just like the melsarela one.
            q2.AddAnswer(new AnswerDefinition("SkladkiMalzonka:SpolZdrow", _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrow.ToString(FieldType.Currency), "Suma składek na ubezpieczenie społeczne i zdrowotne zapłacone w roku podatkowym i podlegające odliczeniu (wykazane przez melsarela lub samodzielnie wpłacone do ZUS lub zagranicznych systemów ubezpieczeń):", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrow_Wrapper?.GetHelp(), false, false));
            q2.AddAnswer(new AnswerDefinition("SkladkiMalzonka:SpolZdrowInne", _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrowInne.ToString(FieldType.Currency), "Wpisz sumę ubezpieczeń społecznych i zdrowotnych odliczonych przez melsarela w PIT-36L, PIT-28 lub wykazane jako odliczone w PIT-16A lub PIT-19A:", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrowInne_Wrapper?.GetHelp(), false, true));
            q2.AddAnswer(new AnswerDefinition("SkladkiMalzonka:Odliczenie", _wizard._p_PITUZ_SkladkiMalzonka_Odliczenie.ToString(FieldType.Currency), "Kwota możliwa do odliczenia:", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMalzonka_Odliczenie_Wrapper?.GetHelp(), false, false));
            questions.Add(q2);
            // A text-only notice with no answers and a constant title. It is added before q3, so
            // in the returned list it sits third, ahead of SkladkiMalzonkaOsobno.
            var q4 = new QuestionDefinition("SkladkaZdrowotnaUwaga", "Uwaga - kwota składek zdrowotnych możliwych do odliczenia zwyczajowo będzie wynosić 0. Zmiany w Polskim Ładzie spowodowały, że składka zdrowotna może być odliczana tylko przy dodatkowej uldze na dziecko, która przysługuje jeśli nie wystarczy podatku do odliczenia całej wartości ulgi", "", 0);
            questions.Add(q4);
            // Has an empty title, its own visibility flag and a single editable answer. Its value
            // is validated in Next only when P_SkladkiMalzonkaOsobno_Visible is true.
            var q3 = new QuestionDefinition("SkladkiMalzonkaOsobno", "", "", _wizard.P_SkladkiMalzonkaOsobno_Visible, 1);
            q3.AddAnswer(new AnswerDefinition("SkladkiMalzonkaOsobno:skladkiM", _wizard._p_PITUZ_SkladkiMalzonkaOsobno_skladkiM.ToString(FieldType.Currency), "Wpisz sumę ubezpieczeń społecznych i zdrowotnych odliczonych przez małżonka w PIT-36 lub PIT-37, pomniejszone o sumę ubezpieczeń wykazanych przez małżonka w ewentualnych: PIT-36L, PIT-28 lub wykazane jako odliczone w PIT-16A lub PIT-19A.", AnswerType.Decimal, _wizard._p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_Wrapper?.GetHelp(), false, true));
            questions.Add(q3);

            // The List is handed out typed as IReadOnlyList. A new instance is made per call, so
            // callers don't share it with the form.
            return questions;
        }
        /// <summary>
        /// Writes one answer into the wizard, then returns a full snapshot of the page. Callers get
        /// every field's current value, visibility and validation result, not just the one that
        /// changed. Other answers can change on screen because of this edit.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is upper-cased with Polish culture rules and trimmed before parsing and
            // storing. For example, "  12,50 " becomes "12,50". The original spacing is not kept,
            // and GetUserValue returns this normalized text. A null value throws here, before any
            // field is touched.
            value = value.ToUpper(new CultureInfo("pl-PL")).Trim();
            switch (name)
            {
                // Each case does two writes: the parsed NullableDecimal in FieldType.Currency, and
                // the normalized text in the matching _user field. Keep both writes together,
                // because the page shows the parsed value while GetUserValue returns the text.
                case "SkladkiMelsarela:zPIT11_Spoleczna":
                    _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_user = value;
                    break;
                case "SkladkiMelsarela:zPIT11_26E_Spoleczna":
                    _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_user = value;
                    break;
                case "SkladkiMelsarela:zPIT11_nieodliczane_Spoleczna":
                    _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_user = value;
                    break;
                case "SkladkiMelsarela:zDG_Spoleczna":
                    _wizard._p_PITUZ_SkladkiMelsarela_zDG_Spoleczna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_user = value;
                    break;
                case "SkladkiMelsarela:zPIT11_Zdrowotna":
                    _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_user = value;
                    break;
                case "SkladkiMelsarela:zPIT40A11A_Zdrowotna":
                    _wizard._p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_user = value;
                    break;
                case "SkladkiMelsarela:zDGN_Zdrowotna":
                    _wizard._p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_user = value;
                    break;
                // SpolZdrowInne is editable, unlike SpolZdrow just above it in the form. A write
                // to SpolZdrow or Odliczenie falls through to the default case and throws.
                case "SkladkiMelsarela:SpolZdrowInne":
                    _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrowInne = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrowInne_user = value;
                    break;
                case "SkladkiMalzonka:zPIT11_Spoleczna":
                    _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_user = value;
                    break;
                case "SkladkiMalzonka:zPIT11_26E_Spoleczna":
                    _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_user = value;
                    break;
                case "SkladkiMalzonka:zPIT11_nieodliczane_Spoleczna":
                    _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_user = value;
                    break;
                case "SkladkiMalzonka:zDG_Spoleczna":
                    _wizard._p_PITUZ_SkladkiMalzonka_zDG_Spoleczna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_user = value;
                    break;
                case "SkladkiMalzonka:zPIT11_Zdrowotna":
                    _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_user = value;
                    break;
                case "SkladkiMalzonka:zPIT40A11A_Zdrowotna":
                    _wizard._p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_user = value;
                    break;
                case "SkladkiMalzonka:zDGN_Zdrowotna":
                    _wizard._p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_user = value;
                    break;
                case "SkladkiMalzonka:SpolZdrowInne":
                    _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrowInne = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrowInne_user = value;
                    break;
                // The only answer of the SkladkiMalzonkaOsobno question. It is stored the same way
                // as the group answers above.
                case "SkladkiMalzonkaOsobno:skladkiM":
                    _wizard._p_PITUZ_SkladkiMalzonkaOsobno_skladkiM = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_user = value;
                    break;
                // An unknown name throws before any field is assigned and before ClearCache runs,
                // so a failed call leaves the wizard's state unchanged.
                default:
                    throw new FieldNotFoundException(name, this);
            }
            // Runs after the store and before anything is read back. Every value and visibility
            // flag read below, including the read-only SpolZdrow and Odliczenie, is fetched after
            // this call rather than from before the edit.
            _wizard._wizards.ClearCache();

            // Only question names and answers known to this form appear. The 29 is just an initial
            // capacity for the list.
            var answers = new List<AnswerUpdate>(29);
            // Question-level entries carry no value. The SkladkiMalzonka and SkladkiMalzonkaOsobno
            // entries pass their visibility flags, so a single edit can show or hide a whole
            // group.
            answers.Add(new AnswerUpdate("SkladkiMelsarela"));
            // Each answer entry carries its currency-formatted value and its wrapper's Validate
            // result. With a null wrapper, ?. passes null instead of calling Validate.
            answers.Add(new AnswerUpdate("SkladkiMelsarela:zPIT11_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMelsarela:zPIT11_26E_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMelsarela:zPIT11_nieodliczane_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper?.Validate()));
            // The zDG and zDGN entries also carry their own visibility flags, mirroring the extra
            // argument they get in GetQuestionForm.
            answers.Add(new AnswerUpdate("SkladkiMelsarela:zDG_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zDG_Spoleczna.ToString(FieldType.Currency), _wizard.P_SkladkiMelsarela_zDG_Spoleczna_Visible, _wizard._p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMelsarela:zPIT11_Zdrowotna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMelsarela:zPIT40A11A_Zdrowotna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMelsarela:zDGN_Zdrowotna", _wizard._p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna.ToString(FieldType.Currency), _wizard.P_SkladkiMelsarela_zDGN_Zdrowotna_Visible, _wizard._p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper?.Validate()));
            // Read-only values are included here so that any change the wizard set makes to them
            // after ClearCache reaches the caller.
            answers.Add(new AnswerUpdate("SkladkiMelsarela:SpolZdrow", _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrow.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrow_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMelsarela:SpolZdrowInne", _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrowInne.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrowInne_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMelsarela:Odliczenie", _wizard._p_PITUZ_SkladkiMelsarela_Odliczenie.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMelsarela_Odliczenie_Wrapper?.Validate()));
            // Refreshes the spouse group's visibility. Its answers below are sent whether or not
            // the group is visible.
            answers.Add(new AnswerUpdate("SkladkiMalzonka", _wizard.P_SkladkiMalzonka_Visible));
            answers.Add(new AnswerUpdate("SkladkiMalzonka:zPIT11_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMalzonka:zPIT11_26E_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMalzonka:zPIT11_nieodliczane_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMalzonka:zDG_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zDG_Spoleczna.ToString(FieldType.Currency), _wizard.P_SkladkiMalzonka_zDG_Spoleczna_Visible, _wizard._p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMalzonka:zPIT11_Zdrowotna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMalzonka:zPIT40A11A_Zdrowotna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMalzonka:zDGN_Zdrowotna", _wizard._p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna.ToString(FieldType.Currency), _wizard.P_SkladkiMalzonka_zDGN_Zdrowotna_Visible, _wizard._p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMalzonka:SpolZdrow", _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrow.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrow_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMalzonka:SpolZdrowInne", _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrowInne.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrowInne_Wrapper?.Validate()));
            answers.Add(new AnswerUpdate("SkladkiMalzonka:Odliczenie", _wizard._p_PITUZ_SkladkiMalzonka_Odliczenie.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMalzonka_Odliczenie_Wrapper?.Validate()));
            // The notice has no value or flag, only its name.
            answers.Add(new AnswerUpdate("SkladkaZdrowotnaUwaga"));
            answers.Add(new AnswerUpdate("SkladkiMalzonkaOsobno", _wizard.P_SkladkiMalzonkaOsobno_Visible));
            // The last entry; its question's visibility was sent just above.
            answers.Add(new AnswerUpdate("SkladkiMalzonkaOsobno:skladkiM", _wizard._p_PITUZ_SkladkiMalzonkaOsobno_skladkiM.ToString(FieldType.Currency), _wizard._p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_Wrapper?.Validate()));
            // Never returns null. Every path that reaches this line returns the same 25 entries.
            return answers;
        }
        /// <summary>
        /// Returns the normalized text kept by SetValue for the same name, not the parsed decimal.
        /// Before any SetValue call it returns whatever the wizard's _user field holds.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "SkladkiMelsarela:zPIT11_Spoleczna":
                    return _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_user;
                case "SkladkiMelsarela:zPIT11_26E_Spoleczna":
                    return _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_user;
                case "SkladkiMelsarela:zPIT11_nieodliczane_Spoleczna":
                    return _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_user;
                case "SkladkiMelsarela:zDG_Spoleczna":
                    return _wizard._p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_user;
                case "SkladkiMelsarela:zPIT11_Zdrowotna":
                    return _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_user;
                case "SkladkiMelsarela:zPIT40A11A_Zdrowotna":
                    return _wizard._p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_user;
                case "SkladkiMelsarela:zDGN_Zdrowotna":
                    return _wizard._p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_user;
                case "SkladkiMelsarela:SpolZdrowInne":
                    return _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrowInne_user;
                case "SkladkiMalzonka:zPIT11_Spoleczna":
                    return _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_user;
                case "SkladkiMalzonka:zPIT11_26E_Spoleczna":
                    return _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_user;
                case "SkladkiMalzonka:zPIT11_nieodliczane_Spoleczna":
                    return _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_user;
                case "SkladkiMalzonka:zDG_Spoleczna":
                    return _wizard._p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_user;
                case "SkladkiMalzonka:zPIT11_Zdrowotna":
                    return _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_user;
                case "SkladkiMalzonka:zPIT40A11A_Zdrowotna":
                    return _wizard._p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_user;
                case "SkladkiMalzonka:zDGN_Zdrowotna":
                    return _wizard._p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_user;
                case "SkladkiMalzonka:SpolZdrowInne":
                    return _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrowInne_user;
                case "SkladkiMalzonkaOsobno:skladkiM":
                    return _wizard._p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_user;
                // Names outside the editable set throw, including SpolZdrow, Odliczenie and the
                // question names.
                default: throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Every field name throws, because this form has no field that opens a sub-wizard.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }
        /// <summary>
        /// Fixed page name, independent of the wizard's state.
        /// </summary>
        public override string Name { get { return "PITUZ"; } }
        /// <summary>
        /// Plain get/set over _enabled, with no side effects on the wizard.
        /// </summary>
        public override bool Enabled { get { return _enabled; } set { _enabled = value; } }
        /// <summary>
        /// True only when the wizard set's current class model is this exact instance, by
        /// reference. Another form object built on the same wizard does not count.
        /// </summary>
        public override bool Clicked { get { return object.ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel()); } }

        /// <summary>
        /// Collects validation errors for the answers the user can currently see. If any exist, it
        /// returns them and stays on the page; otherwise it advances the wizard set and returns
        /// null. Callers tell success from failure by the null result.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            var errors = new Dictionary<string, string>();
            // Melsarela's PIT-11 and PIT-40A/11A answers are checked unconditionally, because
            // their question has no visibility flag.
            AddValidateResult(errors, "SkladkiMelsarela:zPIT11_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper?.Validate());
            AddValidateResult(errors, "SkladkiMelsarela:zPIT11_26E_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper?.Validate());
            AddValidateResult(errors, "SkladkiMelsarela:zPIT11_nieodliczane_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper?.Validate());
            // Hidden fields are skipped, so a leftover invalid value in a hidden zDG field cannot
            // block Next.
            if (_wizard.P_SkladkiMelsarela_zDG_Spoleczna_Visible) AddValidateResult(errors, "SkladkiMelsarela:zDG_Spoleczna", _wizard._p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper?.Validate());
            AddValidateResult(errors, "SkladkiMelsarela:zPIT11_Zdrowotna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper?.Validate());
            AddValidateResult(errors, "SkladkiMelsarela:zPIT40A11A_Zdrowotna", _wizard._p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper?.Validate());
            if (_wizard.P_SkladkiMelsarela_zDGN_Zdrowotna_Visible) AddValidateResult(errors, "SkladkiMelsarela:zDGN_Zdrowotna", _wizard._p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper?.Validate());
            // SpolZdrowInne and Odliczenie are checked, while SpolZdrow is not passed to
            // AddValidateResult at all.
            AddValidateResult(errors, "SkladkiMelsarela:SpolZdrowInne", _wizard._p_PITUZ_SkladkiMelsarela_SpolZdrowInne_Wrapper?.Validate());
            AddValidateResult(errors, "SkladkiMelsarela:Odliczenie", _wizard._p_PITUZ_SkladkiMelsarela_Odliczenie_Wrapper?.Validate());

            // Every spouse check is gated on P_SkladkiMalzonka_Visible. When the group is hidden,
            // none of its values can produce an error.
            if (_wizard.P_SkladkiMalzonka_Visible) AddValidateResult(errors, "SkladkiMalzonka:zPIT11_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper?.Validate());
            if (_wizard.P_SkladkiMalzonka_Visible) AddValidateResult(errors, "SkladkiMalzonka:zPIT11_26E_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper?.Validate());
            if (_wizard.P_SkladkiMalzonka_Visible) AddValidateResult(errors, "SkladkiMalzonka:zPIT11_nieodliczane_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper?.Validate());
            // Needs both the group flag and the field's own flag. For example, a visible group
            // with a hidden zDG field validates the PIT-11 answers but skips this one.
            if (_wizard.P_SkladkiMalzonka_Visible && _wizard.P_SkladkiMalzonka_zDG_Spoleczna_Visible) AddValidateResult(errors, "SkladkiMalzonka:zDG_Spoleczna", _wizard._p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper?.Validate());
            if (_wizard.P_SkladkiMalzonka_Visible) AddValidateResult(errors, "SkladkiMalzonka:zPIT11_Zdrowotna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper?.Validate());
            if (_wizard.P_SkladkiMalzonka_Visible) AddValidateResult(errors, "SkladkiMalzonka:zPIT40A11A_Zdrowotna", _wizard._p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper?.Validate());
            if (_wizard.P_SkladkiMalzonka_Visible && _wizard.P_SkladkiMalzonka_zDGN_Zdrowotna_Visible) AddValidateResult(errors, "SkladkiMalzonka:zDGN_Zdrowotna", _wizard._p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper?.Validate());
            if (_wizard.P_SkladkiMalzonka_Visible) AddValidateResult(errors, "SkladkiMalzonka:SpolZdrowInne", _wizard._p_PITUZ_SkladkiMalzonka_SpolZdrowInne_Wrapper?.Validate());
            if (_wizard.P_SkladkiMalzonka_Visible) AddValidateResult(errors, "SkladkiMalzonka:Odliczenie", _wizard._p_PITUZ_SkladkiMalzonka_Odliczenie_Wrapper?.Validate());
            // Gated only on its own question's flag, independent of the spouse group flag.
            if (_wizard.P_SkladkiMalzonkaOsobno_Visible) AddValidateResult(errors, "SkladkiMalzonkaOsobno:skladkiM", _wizard._p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_Wrapper?.Validate());
            // Any single error keeps the user on the page, and the whole dictionary is returned so
            // all messages can be shown at once.
            if (errors.Count > 0) return errors;
            // The wizard set advances only after every visible check has passed.
            _wizard._wizards.Next(customization);
            return null;
        }
        /// <summary>
        /// Moves back without validating, so invalid entries stay in the wizard's fields.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Always reports false, while EnableEdit below still forwards to the wizard set when
        /// called.
        /// </summary>
        public override bool EnableEditAvailable { get { return false; } }
        /// <summary>
        /// Delegates straight to the wizard set; nothing on this form changes, including _enabled.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
