/*
 * Runs the bank-account page of the PIT-36L business-activity wizard. It first asks whether the
 * refund account should change, then shows IBAN, SWIFT, bank-country and currency answers, each
 * gated by a visibility flag on the parent wizard. SetValue normalizes the input and stores it in
 * the wizard's _p_Rachunek_bankowy_* fields. It then clears the shared cache and returns refreshed
 * values, visibility and validation for every answer. Clicking the country-code answer opens a
 * bank-account sub-wizard whose wrappers read and write the PIT_36L form properties directly
 * instead of this page's wizard fields. Next validates only the answers currently visible before
 * advancing.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    public class QuestionForm_PIT_36L_DzialalnoscGospodarcza_Rachunek_bankowy : AQuestionForm
    {
        #region Fields
        private Wizard_PIT_36L_DzialalnoscGospodarcza _wizard;
        /// <summary>
        /// Defaults to false. Unlike the additional-information page, the getter does not combine
        /// this with any visibility flag.
        /// </summary>
        private bool _enabled;
        #endregion

        #region Constructors

        public QuestionForm_PIT_36L_DzialalnoscGospodarcza_Rachunek_bankowy(Wizard_PIT_36L_DzialalnoscGospodarcza wizard)
        {
            _wizard = wizard;
        }

        #endregion
        #region Properties

        public override AWizard Parent
        {
            get
            {
                return _wizard;
            }
        }
        #endregion
        #region Methods

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> list = new List<QuestionDefinition>(2);
            // No visibility flag is passed here, unlike the "Numer" question, and the matching
            // update in SetValue carries no visibility either.
            var q = new QuestionDefinition("KtoPodaje", "Czy chcesz zmienić numer rachunku bankowego do zwrotu nadpłaty z PIT?", "", 1);
            // The checkbox value is bool.ToString text ("True" or "False"). SetValue upper-cases
            // it to "TRUE", which bool.Parse still accepts because it ignores case.
            q.AddAnswer(new AnswerDefinition("KtoPodaje:190_melsarel", _wizard._p_Rachunek_bankowy_KtoPodaje_190_melsarel.ToString(), "Tak, chcę zmienić numer rachunku bankowego", AnswerType.Checkbox, "", false, true ));
            list.Add(q);
            q = new QuestionDefinition("Numer", "Podaj dane rachunku bankowego - wpisz pełny numer konta (razem z kodem kraju, bez spacji i myślników, np. dla konta bankowego w Polsce będzie to PL oraz 26 cyfr rachunku np. PL04116022020000000302112955)", "", _wizard.P_Numer_Visible, 5);
            q.AddAnswer(new AnswerDefinition("Numer:192_IBAN", _wizard._p_Rachunek_bankowy_Numer_192_IBAN, "Podaj pełny numer rachunku bankowego (IBAN):", AnswerType.Nrb, "", false, true ));
            q.AddAnswer(new AnswerDefinition("Numer:192_SWIFT", _wizard._p_Rachunek_bankowy_Numer_192_SWIFT, "Podaj kod SWIFT:", AnswerType.Text, "", _wizard.P_Numer_192_SWIFT_Visible, false, true ));
            // The country code is labelled as derived from the IBAN, and its two flags are ordered
            // differently from the other answers. Clicking it opens the sub-wizard in
            // SubWizardClick.
            q.AddAnswer(new AnswerDefinition("Numer:190", _wizard._p_Rachunek_bankowy_Numer_190, "Kod kraju siedziby banku (na podstawie podanego numeru IBAN):", AnswerType.Text, PIT_36L._field_p_190.Help, _wizard.P_Numer_190_Visible, true, false));
            q.AddAnswer(new AnswerDefinition("Numer:191_WalutaPLN", _wizard._p_Rachunek_bankowy_Numer_191_WalutaPLN.ToString(), "moje konto bankowe jest prowadzone w polskich złotych (PLN)", AnswerType.Checkbox, "", _wizard.P_Numer_191_WalutaPLN_Visible, false, true ));
            q.AddAnswer(new AnswerDefinition("Numer:191_Waluta", _wizard._p_Rachunek_bankowy_Numer_191_Waluta, "Waluta, w której prowadzony jest rachunek:", AnswerType.Text, "", _wizard.P_Numer_191_Waluta_Visible, false, true ));
            list.Add(q);
            return list;
        }
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Upper-casing also normalizes IBAN, SWIFT and currency text, so a lowercase country
            // prefix "pl" is stored as "PL".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                // bool.Parse throws a FormatException for anything other than true or false text,
                // before any field or cache is touched.
                case "KtoPodaje:190_melsarel": _wizard._p_Rachunek_bankowy_KtoPodaje_190_melsarel = bool.Parse(value); break;
                case "Numer:192_IBAN": _wizard._p_Rachunek_bankowy_Numer_192_IBAN = value; break;
                case "Numer:192_SWIFT": _wizard._p_Rachunek_bankowy_Numer_192_SWIFT = value; break;
                case "Numer:191_WalutaPLN": _wizard._p_Rachunek_bankowy_Numer_191_WalutaPLN = bool.Parse(value); break;
                case "Numer:191_Waluta": _wizard._p_Rachunek_bankowy_Numer_191_Waluta = value; break;
                default: throw new FieldNotFoundException(name, this);
            }

            // Must run before the updates below, which read visibility and validation that depend
            // on the value just stored.
            _wizard._wizards.ClearCache();
            var list = new List<AnswerUpdate>(8);
            // Carries only the question name, matching the question that was built without a
            // visibility flag.
            list.Add(new AnswerUpdate("KtoPodaje"));
            list.Add(new AnswerUpdate("KtoPodaje:190_melsarel", _wizard._p_Rachunek_bankowy_KtoPodaje_190_melsarel.ToString()));
            list.Add(new AnswerUpdate("Numer", _wizard.P_Numer_Visible));
            // IBAN validation is read from the PIT_36L form object, so its rules live there rather
            // than on this page.
            list.Add(new AnswerUpdate("Numer:192_IBAN", _wizard._p_Rachunek_bankowy_Numer_192_IBAN, _wizard._p_PIT_36L.P_192_IBAN_Validate()));
            list.Add(new AnswerUpdate("Numer:192_SWIFT", _wizard._p_Rachunek_bankowy_Numer_192_SWIFT, _wizard.P_Numer_192_SWIFT_Visible, _wizard._p_PIT_36L.P_192_SWIFT_Validate()));
            // The country code gets a value and visibility but no validation result, since this
            // page never edits it.
            list.Add(new AnswerUpdate("Numer:190", _wizard._p_Rachunek_bankowy_Numer_190, _wizard.P_Numer_190_Visible));
            list.Add(new AnswerUpdate("Numer:191_WalutaPLN", _wizard._p_Rachunek_bankowy_Numer_191_WalutaPLN.ToString(), _wizard.P_Numer_191_WalutaPLN_Visible));
            list.Add(new AnswerUpdate("Numer:191_Waluta", _wizard._p_Rachunek_bankowy_Numer_191_Waluta, _wizard.P_Numer_191_Waluta_Visible, _wizard._p_PIT_36L.P_191_Waluta_Validate()));
            return list;
        }
        public override string GetUserValue(string name)
        {
            // No answer on this page keeps a separate raw user string, so every name throws.
            throw new FieldNotFoundException(name, this);
        }
        public override void SubWizardClick(string field)
        {
            // Only the country-code answer opens a sub-wizard. The country is passed through a
            // read-only wrapper with its help text, and the shared wizard sequence goes in last so
            // the sub-wizard can drive navigation. Any other field throws.
            if (field == "Numer:190")
            {
                // The same P_190_melsarel getter and setter are passed for both of the first two
                // flags, so both flags read and write one field. SWIFT and currency inputs are
                // capped at the form fields' maximum lengths.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardKontoBankowe(new BoolWrapper(() => _wizard._p_PIT_36L.P_190_melsarel, (value) => _wizard._p_PIT_36L.P_190_melsarel = value), new BoolWrapper(() => _wizard._p_PIT_36L.P_190_melsarel, (value) => _wizard._p_PIT_36L.P_190_melsarel = value), new StringWrapper(() => _wizard._p_PIT_36L.P_192_IBAN, (value) => _wizard._p_PIT_36L.P_192_IBAN = value, () => _wizard._p_PIT_36L.P_192_IBAN_Validate()), new StringWrapper(() => _wizard._p_PIT_36L.P_192_SWIFT, (value) => _wizard._p_PIT_36L.P_192_SWIFT = value, () => _wizard._p_PIT_36L.P_192_SWIFT_Validate()).SetMaxLength(PIT_36L._field_p_192_SWIFT.MaxLength), new SelectWrapperRead<SelectKraj>(() => _wizard._p_PIT_36L.P_190, PIT_36L._field_p_190.Help), new BoolWrapper(() => _wizard._p_PIT_36L.P_191_WalutaPLN, (value) => _wizard._p_PIT_36L.P_191_WalutaPLN = value), new StringWrapper(() => _wizard._p_PIT_36L.P_191_Waluta, (value) => _wizard._p_PIT_36L.P_191_Waluta = value, () => _wizard._p_PIT_36L.P_191_Waluta_Validate()).SetMaxLength(PIT_36L._field_p_191_Waluta.MaxLength), false, _wizard._wizards));
            }
            else throw new FieldNotFoundException(field, this);
        }
        public override string Name
        {
            get { return "Rachunek bankowy"; }
        }
        public override bool Enabled
        {
            get
            {
                // Returns the stored flag only; the page's visibility is not consulted here.
                return _enabled;
            }
            set
            {
                _enabled = value;
            }
        }
        public override bool Clicked 
        {
            get
            {
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            var errors = new Dictionary<string, string>();
            // SWIFT and currency are checked only when both the group and their own flag are
            // visible. The country code is never checked, and any failure blocks navigation.
            if (_wizard.P_Numer_Visible)  AddValidateResult(errors, "Numer:192_IBAN", _wizard._p_PIT_36L.P_192_IBAN_Validate());
            if (_wizard.P_Numer_Visible && _wizard.P_Numer_192_SWIFT_Visible)  AddValidateResult(errors, "Numer:192_SWIFT", _wizard._p_PIT_36L.P_192_SWIFT_Validate());
            if (_wizard.P_Numer_Visible && _wizard.P_Numer_191_Waluta_Visible)  AddValidateResult(errors, "Numer:191_Waluta", _wizard._p_PIT_36L.P_191_Waluta_Validate());
            if (errors.Count > 0) return errors;
            // Reached only with no errors; returning null tells the caller the wizard has already
            // advanced.
            _wizard._wizards.Next(customization);
            return null;
        }
        public override void Back()
        {
            // Navigation is delegated to the shared wizard sequence, which decides the previous
            // page.
            _wizard._wizards.Back();
        }
		
		public override bool EnableEditAvailable
        {
			get { return _wizard._wizards.EnableEditAvailable; }
        }

        public override void EnableEdit()
        {
			_wizard._wizards.EnableEdit();
        }
        #endregion
    }
}
