/*
 * Collects health-insurance contribution amounts for the PIT_36 wizard, for "Melsarel" and for the
 * spouse, each split into amounts reported by payers (PIT-11, PIT-40A/11A) and amounts from
 * business or rental activity. Every value and visibility flag lives on the Wizard_PIT_36 instance
 * passed to the constructor, and this class only reads and writes it. GetQuestionForm builds four
 * input pages and one notice page from that state. SetValue parses and stores one entry, clears
 * the shared wizard cache and returns refreshed value, visibility and validation data for every
 * field. Next checks only visible fields and advances the shared navigator only when no check
 * reports anything.
 */
using System.Collections.Generic;
using Common.Forms;
using Common.Wizards;
using Common;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Holds no answer data of its own; the parsed values, the raw "_user" texts and the visibility
    /// flags are all fields or properties of the owning wizard.
    /// </summary>
    public class QuestionForm_PIT_36_Skladki_na_ubezpieczenie_zdrowotne : AQuestionForm
    {
        /// <summary>
        /// Owning wizard; its _wizards member is the shared navigator used for the cache, for
        /// navigation and for editing, and its _p_PIT_36 member supplies the validation calls.
        /// </summary>
        Wizard_PIT_36 _wizard;
        /// <summary>
        /// Only stored and returned through Enabled; nothing else in this class reads it.
        /// </summary>
        bool _enabled;
        public QuestionForm_PIT_36_Skladki_na_ubezpieczenie_zdrowotne(Wizard_PIT_36 wizard)
        {
            _wizard = wizard;
        }
        /// <summary>
        /// Returns the same wizard instance that was passed to the constructor.
        /// </summary>
        public override AWizard Parent
        {
            get { return _wizard; }
        }
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 5 matches the five pages added below.
            var result = new List<QuestionDefinition>(5);
            // The last argument matches the number of answers added to the page: 2 for payer
            // pages, 1 for business pages and 0 for the notice.
            var page = new QuestionDefinition("ZdrowotnePraca", "Składki na ubezpieczenie zdrowotne zapłacone i/lub pobrane przez płatników (Melsarel)", "", _wizard.P_ZdrowotnePraca_Visible, 2);
            // Answer names use the pattern "Page:field", and the same strings are the keys in
            // SetValue, GetUserValue and Next, so renaming one means changing all four places. The
            // stored value is shown formatted as currency, and the help text comes from the PIT_36
            // form field.
            page.AddAnswer(new AnswerDefinition("ZdrowotnePraca:414_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT11.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie zdrowotne: (PIT-11 poz. 122)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_414_zPIT11.Help, _wizard.P_ZdrowotnePraca_414_zPIT11_Visible, false, true));
            page.AddAnswer(new AnswerDefinition("ZdrowotnePraca:414_zPIT40A11A", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT40A11A.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie zdrowotne: (PIT-40A/11A poz. 53)", AnswerType.Decimal, "", _wizard.P_ZdrowotnePraca_414_zPIT40A11A_Visible, false, true));
            result.Add(page);
            page = new QuestionDefinition("ZdrowotneDzialalnosc", "Składki na ubezpieczenie zdrowotne zapłacone i/lub pobrane przez płatników z działalności gospodarczej bądź najmu/dzierżawy (Melsarel)", "", _wizard.P_ZdrowotneDzialalnosc_Visible, 1);
            // Unlike the PIT-11 and PIT-40A/11A answers, this call passes no per-answer visibility
            // flag, so whether it shows depends only on P_ZdrowotneDzialalnosc_Visible.
            page.AddAnswer(new AnswerDefinition("ZdrowotneDzialalnosc:414_zDGN_Zdrowotna", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneDzialalnosc_414_zDGN_Zdrowotna.ToString(FieldType.Currency), "Podaj sumę faktycznie zapłaconych składek na ubezpieczenie zdrowotne działalności gospodarczej lub najmu, dotyczące melsarela:", AnswerType.Decimal, "", false, true));
            result.Add(page);
            page = new QuestionDefinition("ZdrowotneMalzonekPraca", "Składki na ubezpieczenie zdrowotne zapłacone i/lub pobrane przez płatników (Małżonek)", "", _wizard.P_ZdrowotneMalzonekPraca_Visible, 2);
            page.AddAnswer(new AnswerDefinition("ZdrowotneMalzonekPraca:415_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT11.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie zdrowotne: (PIT-11 poz. 122)", AnswerType.Decimal, Model.Forms.PIT_36._field_p_415_zPIT11.Help, _wizard.P_ZdrowotneMalzonekPraca_415_zPIT11_Visible, false, true));
            page.AddAnswer(new AnswerDefinition("ZdrowotneMalzonekPraca:415_zPIT40A11A", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT40A11A.ToString(FieldType.Currency), "Podaj sumę składek na ubezpieczenie zdrowotne: (PIT-40A/11A poz. 53)", AnswerType.Decimal, "", _wizard.P_ZdrowotneMalzonekPraca_415_zPIT40A11A_Visible, false, true));
            result.Add(page);
            page = new QuestionDefinition("ZdrowotneMalzonekDzialalnosc", "Składki na ubezpieczenie zdrowotne zapłacone i/lub pobrane przez płatników z działalności gospodarczej bądź najmu/dzierżawy (Małżonek)", "", _wizard.P_ZdrowotneMalzonekDzialalnosc_Visible, 1);
            page.AddAnswer(new AnswerDefinition("ZdrowotneMalzonekDzialalnosc:415_zDGN_Zdrowotna", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekDzialalnosc_415_zDGN_Zdrowotna.ToString(FieldType.Currency), "Podaj sumę faktycznie zapłaconych składek na ubezpieczenie zdrowotne działalności gospodarczej lub najmu, dotyczące melsarela:", AnswerType.Decimal, "", false, true));
            result.Add(page);
            // Notice page with no answers and no visibility flag. It tells the user the deductible
            // amount will usually be 0 and that entering 0 lets them continue.
            page = new QuestionDefinition("DodatkoweOdliczenieDzieciUwaga", "Uwaga - kwota składek zdrowotnych możliwych do odliczenia zwyczajowo będzie wynosić 0. Zmiany w Polskim Ładzie spowodowały, że składka zdrowotna może być odliczana tylko przy dodatkowej uldze na dziecko, która przysługuje jeśli nie wystarczy podatku do odliczenia całej wartości ulgi.\r\nJeżeli dodatkowa ulga na dziecko nie przysługuje możesz w wartość faktycznie zapłaconych składek zdrowotnych podać wartość 0 (zero) i przejść dalej.", "", 0);
            result.Add(page);
            return result;
        }
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The value is upper-cased with Polish culture rules and trimmed before it is parsed
            // and before it is stored as the user text. GetUserValue therefore returns this
            // normalized form, so " 12,50 " comes back as "12,50".
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // For each known name, a NullableDecimal is parsed as currency into the value field,
            // and the normalized text is kept in the matching "_user" field.
            switch(name)
            {
            case "ZdrowotnePraca:414_zPIT11":
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT11_user = value;
                break;
            case "ZdrowotnePraca:414_zPIT40A11A":
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT40A11A = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT40A11A_user = value;
                break;
            case "ZdrowotneDzialalnosc:414_zDGN_Zdrowotna":
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneDzialalnosc_414_zDGN_Zdrowotna = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneDzialalnosc_414_zDGN_Zdrowotna_user = value;
                break;
            case "ZdrowotneMalzonekPraca:415_zPIT11":
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT11_user = value;
                break;
            case "ZdrowotneMalzonekPraca:415_zPIT40A11A":
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT40A11A = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT40A11A_user = value;
                break;
            case "ZdrowotneMalzonekDzialalnosc:415_zDGN_Zdrowotna":
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekDzialalnosc_415_zDGN_Zdrowotna = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekDzialalnosc_415_zDGN_Zdrowotna_user = value;
                break;
            default:
                // An unknown name throws before any field changes and before the cache is cleared.
                throw new FieldNotFoundException(name, this);
            }
            // Called after the new value is stored and before the visibility and validation
            // properties below are read. Moving it after those reads would change what they are
            // evaluated against.
            _wizard._wizards.ClearCache();
            // Capacity 11 matches the entries added below: four page headers, six answers and the
            // notice.
            var result = new List<AnswerUpdate>(11);
            // Every page and answer is reported, not only the edited one, so the caller can
            // refresh the whole form's visibility and validation from one call.
            result.Add(new AnswerUpdate("ZdrowotnePraca", _wizard.P_ZdrowotnePraca_Visible));
            result.Add(new AnswerUpdate("ZdrowotnePraca:414_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT11.ToString(FieldType.Currency), _wizard.P_ZdrowotnePraca_414_zPIT11_Visible, _wizard._p_PIT_36.P_414_zPIT11_Validate()));
            result.Add(new AnswerUpdate("ZdrowotnePraca:414_zPIT40A11A", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT40A11A.ToString(FieldType.Currency), _wizard.P_ZdrowotnePraca_414_zPIT40A11A_Visible, _wizard._p_PIT_36.P_414_zPIT40A11A_Validate()));
            result.Add(new AnswerUpdate("ZdrowotneDzialalnosc", _wizard.P_ZdrowotneDzialalnosc_Visible));
            // Business answers send only the value and the validation result, with no visibility
            // flag, as in GetQuestionForm.
            result.Add(new AnswerUpdate("ZdrowotneDzialalnosc:414_zDGN_Zdrowotna", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneDzialalnosc_414_zDGN_Zdrowotna.ToString(FieldType.Currency), _wizard._p_PIT_36.P_414_zDGN_Zdrowotna_Validate()));
            result.Add(new AnswerUpdate("ZdrowotneMalzonekPraca", _wizard.P_ZdrowotneMalzonekPraca_Visible));
            result.Add(new AnswerUpdate("ZdrowotneMalzonekPraca:415_zPIT11", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT11.ToString(FieldType.Currency), _wizard.P_ZdrowotneMalzonekPraca_415_zPIT11_Visible, _wizard._p_PIT_36.P_415_zPIT11_Validate()));
            result.Add(new AnswerUpdate("ZdrowotneMalzonekPraca:415_zPIT40A11A", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT40A11A.ToString(FieldType.Currency), _wizard.P_ZdrowotneMalzonekPraca_415_zPIT40A11A_Visible, _wizard._p_PIT_36.P_415_zPIT40A11A_Validate()));
            result.Add(new AnswerUpdate("ZdrowotneMalzonekDzialalnosc", _wizard.P_ZdrowotneMalzonekDzialalnosc_Visible));
            result.Add(new AnswerUpdate("ZdrowotneMalzonekDzialalnosc:415_zDGN_Zdrowotna", _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekDzialalnosc_415_zDGN_Zdrowotna.ToString(FieldType.Currency), _wizard._p_PIT_36.P_415_zDGN_Zdrowotna_Validate()));
            // The notice entry carries only its name, because it has no value or validation.
            result.Add(new AnswerUpdate("DodatkoweOdliczenieDzieciUwaga"));
            return result;
        }
        /// <summary>
        /// Returns the normalized text stored by SetValue rather than the parsed decimal, so the
        /// form can redisplay what was entered. Unknown names throw FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch(name)
            {
            case "ZdrowotnePraca:414_zPIT11":
                return _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT11_user;
            case "ZdrowotnePraca:414_zPIT40A11A":
                return _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotnePraca_414_zPIT40A11A_user;
            case "ZdrowotneDzialalnosc:414_zDGN_Zdrowotna":
                return _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneDzialalnosc_414_zDGN_Zdrowotna_user;
            case "ZdrowotneMalzonekPraca:415_zPIT11":
                return _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT11_user;
            case "ZdrowotneMalzonekPraca:415_zPIT40A11A":
                return _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekPraca_415_zPIT40A11A_user;
            case "ZdrowotneMalzonekDzialalnosc:415_zDGN_Zdrowotna":
                return _wizard._p_Skladki_na_ubezpieczenie_zdrowotne_ZdrowotneMalzonekDzialalnosc_415_zDGN_Zdrowotna_user;
            default:
                throw new FieldNotFoundException(name, this);
            }
        }
        /// <summary>
        /// This form defines no sub-wizard links, so any field name is rejected.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }
        public override string Name
        {
            get
            {
                return "Składki na ubezpieczenie zdrowotne";
            }
        }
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
        /// True only when this exact instance is the navigator's current model.
        /// </summary>
        public override bool Clicked { get { return this == _wizard._wizards.GetCurrentClassModel(); } }
        /// <summary>
        /// Returns a dictionary keyed by answer name when validation collects anything. It returns
        /// null after advancing the navigator when validation collects nothing.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            // A check runs only if its page is visible and, for payer answers, the answer itself
            // is visible too, so hidden fields never block moving on.
            if (_wizard.P_ZdrowotnePraca_Visible && _wizard.P_ZdrowotnePraca_414_zPIT11_Visible)
            {
                AddValidateResult(result, "ZdrowotnePraca:414_zPIT11", _wizard._p_PIT_36.P_414_zPIT11_Validate());
            }
            if (_wizard.P_ZdrowotnePraca_Visible && _wizard.P_ZdrowotnePraca_414_zPIT40A11A_Visible)
            {
                AddValidateResult(result, "ZdrowotnePraca:414_zPIT40A11A", _wizard._p_PIT_36.P_414_zPIT40A11A_Validate());
            }
            // Business answers are checked whenever their page is visible, because they have no
            // separate visibility flag.
            if (_wizard.P_ZdrowotneDzialalnosc_Visible)
            {
                AddValidateResult(result, "ZdrowotneDzialalnosc:414_zDGN_Zdrowotna", _wizard._p_PIT_36.P_414_zDGN_Zdrowotna_Validate());
            }
            if (_wizard.P_ZdrowotneMalzonekPraca_Visible && _wizard.P_ZdrowotneMalzonekPraca_415_zPIT11_Visible)
            {
                AddValidateResult(result, "ZdrowotneMalzonekPraca:415_zPIT11", _wizard._p_PIT_36.P_415_zPIT11_Validate());
            }
            if (_wizard.P_ZdrowotneMalzonekPraca_Visible && _wizard.P_ZdrowotneMalzonekPraca_415_zPIT40A11A_Visible)
            {
                AddValidateResult(result, "ZdrowotneMalzonekPraca:415_zPIT40A11A", _wizard._p_PIT_36.P_415_zPIT40A11A_Validate());
            }
            if (_wizard.P_ZdrowotneMalzonekDzialalnosc_Visible)
            {
                AddValidateResult(result, "ZdrowotneMalzonekDzialalnosc:415_zDGN_Zdrowotna", _wizard._p_PIT_36.P_415_zDGN_Zdrowotna_Validate());
            }
            // Any collected entry stops navigation. For example, if only the spouse's PIT-11
            // answer is visible and AddValidateResult adds an entry for it, a one-entry dictionary
            // is returned and _wizards.Next is not called.
            if (result.Count > 0)
            {
                return result;
            }

            // Reached only when no check added anything. The navigator advances here, and null
            // tells the caller there is nothing to show.
            _wizard._wizards.Next(customization);

            return null;
        }
        /// <summary>
        /// Runs no validation, so going back works whatever the fields contain.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }
        /// <summary>
        /// Passed straight through to the shared navigator; this form keeps no edit state of its
        /// own.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return _wizard._wizards.EnableEditAvailable;
            }
        }
        /// <summary>
        /// Passed unchanged to the navigator, the same object that EnableEditAvailable reads.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
