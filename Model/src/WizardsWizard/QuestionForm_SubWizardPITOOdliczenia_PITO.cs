/*
 * Builds and drives the PITO page of the deductions sub-wizard, reading every value and visibility
 * flag through the parent Wizard_SubWizardPITOOdliczenia. GetQuestionForm lays out nine
 * type-specific notices, a group with an editable deduction amount and a read-only refund amount,
 * and a Blokada notice. The parent's flags decide which of these appear. SetValue accepts only the
 * deduction amount, clears the engine cache, then reports fresh visibility, values and validation
 * for the whole page. Next validates the two amounts while the group is shown, and advances
 * through the shared engine only when there are no errors.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
    public class QuestionForm_SubWizardPITOOdliczenia_PITO : AQuestionForm
    {
        private Wizard_SubWizardPITOOdliczenia _wizard;
        private bool _enabled;

        public QuestionForm_SubWizardPITOOdliczenia_PITO(Wizard_SubWizardPITOOdliczenia wizard) : base()
        {
            _wizard = wizard;
        }

        #region IQuestionForm members

        public override AWizard Parent
        {
            get { return _wizard; }
        }

        public override bool Visible
        {
            // The page is visible while any of its questions is. With page number 1, the
            // Odliczenie group alone makes this true; on later pages only Blokada can.
            get { return _wizard.P_Zwrot_Visible || _wizard.P_Termomodernizacja_Visible || _wizard.P_IKZE_Visible || _wizard.P_UlgaUczen_Visible || _wizard.P_Aktywizacja_Visible || _wizard.P_Art27g_Visible || _wizard.P_ZwiazkiZawodowe_Visible || _wizard.P_Zabytki_Visible || _wizard.P_NabycieUdzialow_Visible || _wizard.P_Odliczenie_Visible || _wizard.P_Blokada_Visible; }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // At most one of the nine type notices is visible at a time, because each compares the
            // same hidden type string against a different constant.
            var questionDefinitions = new List<QuestionDefinition>(11) {
                // P_131
                new QuestionDefinition("Zwrot", _wizard.P_Zwrot_DisplayText, "", _wizard.P_Zwrot_Visible, 0),
                // P_132
                new QuestionDefinition("Termomodernizacja", _wizard.P_Termomodernizacja_DisplayText, "", _wizard.P_Termomodernizacja_Visible, 0),
                // P_133
                new QuestionDefinition("IKZE", _wizard.P_IKZE_DisplayText, "", _wizard.P_IKZE_Visible, 0),
                // P_134
                new QuestionDefinition("UlgaUczen", _wizard.P_UlgaUczen_DisplayText, "", _wizard.P_UlgaUczen_Visible, 0),
                // P_135
                new QuestionDefinition("Aktywizacja", _wizard.P_Aktywizacja_DisplayText, "", _wizard.P_Aktywizacja_Visible, 0),
                // P_136
                new QuestionDefinition("Art27g", _wizard.P_Art27g_DisplayText, "", _wizard.P_Art27g_Visible, 0),
                // P_137
                new QuestionDefinition("ZwiazkiZawodowe", _wizard.P_ZwiazkiZawodowe_DisplayText, "", _wizard.P_ZwiazkiZawodowe_Visible, 0),
                // P_138
                new QuestionDefinition("Zabytki", _wizard.P_Zabytki_DisplayText, "", _wizard.P_Zabytki_Visible, 0),
                // P_139
                new QuestionDefinition("NabycieUdzialow", _wizard.P_NabycieUdzialow_DisplayText, "", _wizard.P_NabycieUdzialow_Visible, 0),
            };
            // P_142
            var odliczenie = new QuestionDefinition("Odliczenie", "", "", _wizard.P_Odliczenie_Visible, 2);
            // P_140
            odliczenie.AddAnswer(new AnswerDefinition("Odliczenie:Odliczenie", _wizard._p_PITO_Odliczenie_Odliczenie.ToString(FieldType.GenericNumber), $"Podaj kwotę odliczenia{_wizard._p_PITO_Odliczenie_Odliczenie_Wrapper?.WizardFormReference}:", AnswerType.Decimal, _wizard._p_PITO_Odliczenie_Odliczenie_Wrapper?.GetHelp(), false, true));
            // P_141
            odliczenie.AddAnswer(new AnswerDefinition("Odliczenie:Zwrot", _wizard._p_PITO_Odliczenie_Zwrot.ToString(FieldType.GenericNumber), "Kwota zwrotu możliwa do odliczenia:", AnswerType.Decimal, _wizard._p_PITO_Odliczenie_Zwrot_Wrapper?.GetHelp(), false, false));
            // The group is added after both answers are attached. Only the first answer, the
            // deduction amount, can be set through SetValue, and its prompt gets the wrapper's
            // WizardFormReference appended (nothing when the wrapper is missing).
            questionDefinitions.Add(odliczenie);
            // P_143
            questionDefinitions.Add(new QuestionDefinition("Blokada", "To pole należy uzupełniać tylko na pierwszym załączniku PIT/O", "", _wizard.P_Blokada_Visible, 0));
            // The list is rebuilt on every call, so texts and visibility always follow the
            // parent's current hidden values.
            return questionDefinitions;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is upper-cased with Polish culture rules and trimmed before use. That
            // normalized text is both parsed and kept as the user value, so " 12,50 " is stored as
            // "12,50".
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            if (name == "Odliczenie:Odliczenie")
            {
                // Both the parsed NullableDecimal and the normalized text are written, so
                // GetUserValue can return the text as entered rather than a reformatted number.
                _wizard._p_PITO_Odliczenie_Odliczenie = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Odliczenie_Odliczenie_user = value;
            }
            else
            {
                // Every other name, including the read-only Odliczenie:Zwrot, is rejected before
                // any state changes and before the cache is cleared.
                throw new FieldNotFoundException(name, this);
            }
            // Runs after the write and before the updates are built, so every value read below is
            // obtained after the change.
            _wizard._wizards.ClearCache();
            // Resends visibility for every question together with both amounts and their
            // validation results, so the caller can refresh the whole page from one response.
            var answerUpdates = new List<AnswerUpdate>(19) {
                new AnswerUpdate("Zwrot", _wizard.P_Zwrot_Visible),
                new AnswerUpdate("Termomodernizacja", _wizard.P_Termomodernizacja_Visible),
                new AnswerUpdate("IKZE", _wizard.P_IKZE_Visible),
                new AnswerUpdate("UlgaUczen", _wizard.P_UlgaUczen_Visible),
                new AnswerUpdate("Aktywizacja", _wizard.P_Aktywizacja_Visible),
                new AnswerUpdate("Art27g", _wizard.P_Art27g_Visible),
                new AnswerUpdate("ZwiazkiZawodowe", _wizard.P_ZwiazkiZawodowe_Visible),
                new AnswerUpdate("Zabytki", _wizard.P_Zabytki_Visible),
                new AnswerUpdate("NabycieUdzialow", _wizard.P_NabycieUdzialow_Visible),
                new AnswerUpdate("Odliczenie", _wizard.P_Odliczenie_Visible),
                new AnswerUpdate("Odliczenie:Odliczenie", _wizard._p_PITO_Odliczenie_Odliczenie.ToString(FieldType.GenericNumber), _wizard._p_PITO_Odliczenie_Odliczenie_Wrapper?.Validate()),
                new AnswerUpdate("Odliczenie:Zwrot", _wizard._p_PITO_Odliczenie_Zwrot.ToString(FieldType.GenericNumber), _wizard._p_PITO_Odliczenie_Zwrot_Wrapper?.Validate()),
                new AnswerUpdate("Blokada", _wizard.P_Blokada_Visible),
            };
            return answerUpdates;
        }

        public override string GetUserValue(string name)
        {
            if (name == "Odliczenie:Odliczenie")
            {
                // Returns the normalized text that SetValue stored, read back through the parent's
                // wrapper.
                return _wizard._p_PITO_Odliczenie_Odliczenie_user;
            }
            throw new FieldNotFoundException(name, this);
        }

        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name
        {
            get { return "PITO"; }
        }

        public override bool Enabled
        {
            // A page that is not visible is never enabled, whatever flag was stored.
            get { return _enabled && Visible; }
            set { _enabled = value; }
        }

        public override bool Clicked
        {
            get { return this == _wizard._wizards.GetCurrentClassModel(); }
        }

        public override Dictionary<string, string> Next(Customization customization)
        {
            var errors = new Dictionary<string, string>();
            // Amounts are checked only when the group is shown, on page 1. On later pages the form
            // advances without any checks.
            if (_wizard.P_Odliczenie_Visible)
            {
                AddValidateResult(errors, "Odliczenie:Odliczenie", _wizard._p_PITO_Odliczenie_Odliczenie_Wrapper?.Validate());
                AddValidateResult(errors, "Odliczenie:Zwrot", _wizard._p_PITO_Odliczenie_Zwrot_Wrapper?.Validate());
            }
            // On any error the dictionary is returned and the wizard stays on this page. A null
            // return means the engine has advanced.
            if (errors.Count > 0)
            {
                return errors;
            }
            _wizard._wizards.Next(customization);
            return null;
        }

        public override void Back()
        {
            _wizard._wizards.Back();
        }

        public override bool EnableEditAvailable
        {
            get { return false; }
        }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
        #endregion
    }
}
