/*
 * Presents the bank-account step of a PIT-36 wizard as two questions: who gives the account, and
 * the account details. GetQuestionForm reads the current values and visibility flags from the
 * owning wizard. SetValue writes one answer back and clears the shared wizard cache. It then
 * returns refreshed values, visibility and validation for every field, because changing one answer
 * can show or hide others. Next validates only the visible fields before moving on. SubWizardClick
 * opens an account sub-wizard, and every other navigation call is passed to the shared wizard
 * collection.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Globalization;
using static Common.Wizards.AnswerType;

namespace Model.WizardsWizard
{
    public class QuestionForm_PIT_36_Rachunek_bankowy : AQuestionForm
    {
        /// <summary>
        /// Owning wizard; it holds every answer value and visibility flag this form reads and
        /// writes.
        /// </summary>
        private Wizard_PIT_36 _wizard;
        private bool _enabled;

        public QuestionForm_PIT_36_Rachunek_bankowy(Wizard_PIT_36 wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent => _wizard;

        /// <summary>
        /// Checkbox answers are sent as bool.ToString() text, "True" or "False"; SetValue parses
        /// them back.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var qfs = new List<QuestionDefinition>(2);

            var qf = new QuestionDefinition("KtoPodaje", "Jeżeli chcesz podać lub zaktualizować numer rachunku do zwrotu podatku, " +
                "wskaż właściciela konta i uzupełnij wymagane pola. Jeśli nie, przejdź dalej", "", 2);
            qf.AddAnswer(new AnswerDefinition("KtoPodaje:536_melsarel", _wizard._p_Rachunek_bankowy_KtoPodaje_536_melsarel.ToString(), "melsarel", Checkbox, "", false, true));
            qf.AddAnswer(new AnswerDefinition("KtoPodaje:536_malzonek", _wizard._p_Rachunek_bankowy_KtoPodaje_536_malzonek.ToString(), "małżonek", Checkbox, "", _wizard.P_KtoPodaje_536_malzonek_Visible, false, true));
            qfs.Add(qf);

            qf = new QuestionDefinition("Numer", "Podaj dane rachunku bankowego - wpisz pełny numer konta (razem z kodem kraju, bez spacji i myślników, " +
                "np. dla konta bankowego w Polsce będzie to PL oraz 26 cyfr rachunku np. PL04116022020000000302112955)", "", _wizard.P_Numer_Visible, 5);
            qf.AddAnswer(new AnswerDefinition("Numer:539_IBAN", _wizard._p_Rachunek_bankowy_Numer_539_IBAN, "Podaj pełny numer rachunku bankowego (IBAN):", Text, "", false, true));
            qf.AddAnswer(new AnswerDefinition("Numer:539_SWIFT", _wizard._p_Rachunek_bankowy_Numer_539_SWIFT, "Podaj kod SWIFT:", Text, "", _wizard.P_Numer_539_SWIFT_Visible, false, true));
            qf.AddAnswer(new AnswerDefinition("Numer:537", _wizard._p_Rachunek_bankowy_Numer_537, "Kod kraju siedziby banku (na podstawie podanego numeru IBAN):", Text, Forms.PIT_36._field_p_537.Help, _wizard.P_Numer_537_Visible, true, false));
            qf.AddAnswer(new AnswerDefinition("Numer:538_WalutaPLN", _wizard._p_Rachunek_bankowy_Numer_538_WalutaPLN.ToString(), "moje konto bankowe jest prowadzone w polskich złotych (PLN)", Checkbox, "", _wizard.P_Numer_538_WalutaPLN_Visible, false, true));
            qf.AddAnswer(new AnswerDefinition("Numer:538_Waluta", _wizard._p_Rachunek_bankowy_Numer_538_Waluta, "Waluta, w której prowadzony jest rachunek:", Text, "", _wizard.P_Numer_538_Waluta_Visible, false, true));
            qfs.Add(qf);

            return qfs;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is upper-cased with the Polish culture and trimmed, so " pl04… " is stored as
            // "PL04…". bool.Parse ignores case, so "TRUE" still parses. A null value throws here,
            // and non-boolean text for a checkbox makes bool.Parse throw.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (name)
            {
                case "KtoPodaje:536_melsarel": _wizard._p_Rachunek_bankowy_KtoPodaje_536_melsarel = bool.Parse(value); break;
                case "KtoPodaje:536_malzonek": _wizard._p_Rachunek_bankowy_KtoPodaje_536_malzonek = bool.Parse(value); break;
                case "Numer:539_IBAN": _wizard._p_Rachunek_bankowy_Numer_539_IBAN = value; break;
                case "Numer:539_SWIFT": _wizard._p_Rachunek_bankowy_Numer_539_SWIFT = value; break;
                case "Numer:538_WalutaPLN": _wizard._p_Rachunek_bankowy_Numer_538_WalutaPLN = bool.Parse(value); break;
                case "Numer:538_Waluta": _wizard._p_Rachunek_bankowy_Numer_538_Waluta = value; break;
                // An unknown name throws before any state changes or the cache is cleared.
                default: throw new FieldNotFoundException(name, this);
            }

            // Cleared after the write, so visibility and validation read below are computed from
            // the new value rather than cached results.
            _wizard._wizards.ClearCache();

            // Nine updates, one per question and answer, so the client can redraw the whole form
            // after any single change. IBAN, SWIFT and currency also carry their current
            // validation result.
            var list = new List<AnswerUpdate>(9);
            list.Add(new AnswerUpdate("KtoPodaje"));
            list.Add(new AnswerUpdate("KtoPodaje:536_melsarel", _wizard._p_Rachunek_bankowy_KtoPodaje_536_melsarel.ToString()));
            list.Add(new AnswerUpdate("KtoPodaje:536_malzonek", _wizard._p_Rachunek_bankowy_KtoPodaje_536_malzonek.ToString(), _wizard.P_KtoPodaje_536_malzonek_Visible));
            list.Add(new AnswerUpdate("Numer", _wizard.P_Numer_Visible));
            list.Add(new AnswerUpdate("Numer:539_IBAN", _wizard._p_Rachunek_bankowy_Numer_539_IBAN, _wizard._p_PIT_36.P_539_IBAN_Validate()));
            list.Add(new AnswerUpdate("Numer:539_SWIFT", _wizard._p_Rachunek_bankowy_Numer_539_SWIFT, _wizard.P_Numer_539_SWIFT_Visible, _wizard._p_PIT_36.P_539_SWIFT_Validate()));
            list.Add(new AnswerUpdate("Numer:537", _wizard._p_Rachunek_bankowy_Numer_537, _wizard.P_Numer_537_Visible));
            list.Add(new AnswerUpdate("Numer:538_WalutaPLN", _wizard._p_Rachunek_bankowy_Numer_538_WalutaPLN.ToString(), _wizard.P_Numer_538_WalutaPLN_Visible));
            list.Add(new AnswerUpdate("Numer:538_Waluta", _wizard._p_Rachunek_bankowy_Numer_538_Waluta, _wizard.P_Numer_538_Waluta_Visible, _wizard._p_PIT_36.P_538_Waluta_Validate()));

            return list;
        }

        /// <summary>
        /// No field on this form has a separate user value, so every name is rejected.
        /// </summary>
        public override string GetUserValue(string name)
        {
            throw new FieldNotFoundException(name, this);
        }

        /// <summary>
        /// Only the country field "Numer:537" opens a sub-wizard; any other field throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            if (field == "Numer:537")
            {
                // Each wrapper binds a getter and setter, plus a validator where one is given,
                // directly to the PIT_36 properties, so edits in the sub-wizard land on those
                // properties. The country and the joint-filing flag are passed as read-only
                // wrappers.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardKontoBankowe(
                    new BoolWrapper(() => _wizard._p_PIT_36.P_536_melsarel, value => _wizard._p_PIT_36.P_536_melsarel = value),
                    new BoolWrapper(() => _wizard._p_PIT_36.P_536_malzonek, value => _wizard._p_PIT_36.P_536_malzonek = value),
                    new StringWrapper(() => _wizard._p_PIT_36.P_539_IBAN, value => _wizard._p_PIT_36.P_539_IBAN = value, () => _wizard._p_PIT_36.P_539_IBAN_Validate()),
                    new StringWrapper(() => _wizard._p_PIT_36.P_539_SWIFT, value => _wizard._p_PIT_36.P_539_SWIFT = value, () => _wizard._p_PIT_36.P_539_SWIFT_Validate()).SetMaxLength(Forms.PIT_36._field_p_539_SWIFT.MaxLength),
                    new SelectWrapperRead<SelectKraj>(() => _wizard._p_PIT_36.P_537, Forms.PIT_36._field_p_537.Help),
                    new BoolWrapper(() => _wizard._p_PIT_36.P_538_WalutaPLN, value => _wizard._p_PIT_36.P_538_WalutaPLN = value),
                    new StringWrapper(() => _wizard._p_PIT_36.P_538_Waluta, value => _wizard._p_PIT_36.P_538_Waluta = value, () => _wizard._p_PIT_36.P_538_Waluta_Validate()).SetMaxLength(Forms.PIT_36._field_p_538_Waluta.MaxLength),
                    new BoolWrapperRead(() => _wizard._p_PIT_36.P_415_CzyWspolnie), _wizard._wizards));

                // Returns here so the throw below only handles unknown fields.
                return;
            }

            throw new FieldNotFoundException(field, this);
        }

        public override string Name => "Rachunek bankowy";

        public override bool Enabled { get => _enabled; set => _enabled = value; }

        /// <summary>
        /// True only while this exact instance is the collection's current model.
        /// </summary>
        public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

        /// <summary>
        /// Returns the recorded validation results and stays on the page if any were recorded.
        /// Otherwise it advances the shared wizard and returns null.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            var validatorResult = new Dictionary<string, string>();

            // IBAN is checked whenever the account block is shown. SWIFT and currency are checked
            // only if their own fields are visible too, so a hidden field never blocks moving on.
            if (_wizard.P_Numer_Visible)
                AddValidateResult(validatorResult, "Numer:539_IBAN", _wizard._p_PIT_36.P_539_IBAN_Validate());

            if (_wizard.P_Numer_Visible && _wizard.P_Numer_539_SWIFT_Visible)
                AddValidateResult(validatorResult, "Numer:539_SWIFT", _wizard._p_PIT_36.P_539_SWIFT_Validate());

            if (_wizard.P_Numer_Visible && _wizard.P_Numer_538_Waluta_Visible)
                AddValidateResult(validatorResult, "Numer:538_Waluta", _wizard._p_PIT_36.P_538_Waluta_Validate());

            // Any recorded entry stops navigation; the caller gets the field-name-to-result map to
            // show.
            if (validatorResult.Count > 0)
                return validatorResult;

            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Back and edit control are owned by the shared wizard collection, not by this form.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
