/*
 * Shows a single read-only PIT/O donation step inside a larger wizard: either a donation amount
 * with its deductible return, or a notice that blocks input. The sub-wizard holds read-only
 * wrappers for two amounts, a kind (Rodzaj) and a page number (Strona), and builds one question
 * form that reads them through its properties. Which question appears depends on the page value: 1
 * shows the amounts, anything above 1 shows the notice. The form accepts no user input.
 * Navigation, validation results and commit or rollback are all passed back to the owning
 * IInternalWizard.
 */
using Common.Navigation;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;


using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

using Newtonsoft.Json.Serialization;
using System.Transactions;
using Model.Wizard;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Holds the source wrappers and a one-element form array; it stores no answers of its own, so
    /// its state is only what the wrappers return.
    /// </summary>
    public class Wizard_SubWizardPITODarowizny : AWizard, IWizardSubWizard
    {
        #region Fields

        internal IInternalWizard _wizards;
        /// <summary>
        /// Only the Odliczenie wrapper is validated (in Next) and asked for help text; the
        /// Darowizna value is display-only.
        /// </summary>
        internal NullableDecimalWrapperRead _p_PITO_Odliczenie_Darowizna_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_Odliczenie_Odliczenie_Wrapper;
        internal EnumWrapperRead<Rodzaj> _p_PITO_Ukryty_Rodzaj_Wrapper;
        internal NullableDecimalWrapperRead _p_PITO_Ukryty_Strona_Wrapper;

        #endregion

        #region Constructors

        public Wizard_SubWizardPITODarowizny(
            NullableDecimalWrapperRead _p_PITO_Odliczenie_Darowizna,
            NullableDecimalWrapperRead _p_PITO_Odliczenie_Odliczenie,
            EnumWrapperRead<Rodzaj> _p_PITO_Ukryty_Rodzaj,
            NullableDecimalWrapperRead _p_PITO_Ukryty_Strona,
            IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_PITO_Odliczenie_Darowizna_Wrapper = _p_PITO_Odliczenie_Darowizna;
            _p_PITO_Odliczenie_Odliczenie_Wrapper = _p_PITO_Odliczenie_Odliczenie;
            _p_PITO_Ukryty_Rodzaj_Wrapper = _p_PITO_Ukryty_Rodzaj;
            _p_PITO_Ukryty_Strona_Wrapper = _p_PITO_Ukryty_Strona;
            // The form gets this instance so its questions and visibility can read the
            // wrapper-backed properties on each call.
            questionForms = new[]
            {
                new QuestionForm_SubWizardPITODarowizny_PITO(this),
            }
            ;
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Commit, Rollback and ClearData run the same three steps: clear the current sub-wizard,
        /// rebuild the PIT list, then clear the cache, so the list is rebuilt before cached data is
        /// dropped.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        #endregion

        #region Properties

        /// <summary>
        /// For page 1 this is true and P_Blokada_Visible is false; for page 2 the reverse, so at
        /// most one of the two questions shows for a given page number.
        /// </summary>
        internal bool P_Odliczenie_Visible
        {
            get => _p_PITO_Ukryty_Strona == 1;
        }

        internal string P_Odliczenie_DisplayText
        {
            get => "Kwota darowizny przekazana przez " + _p_PITO_Ukryty_Rodzaj.KogoCzego() + ". Uzupełnij część D załącznika PIT/O. Pole samo obliczy swoją wartość.";
        }

        internal NullableDecimal _p_PITO_Odliczenie_Darowizna
        {
            // A missing wrapper gives NullableDecimal.Empty rather than null, so the form can
            // always call ToString on the value.
            get => _p_PITO_Odliczenie_Darowizna_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        }

        internal NullableDecimal _p_PITO_Odliczenie_Odliczenie
        {
            get => _p_PITO_Odliczenie_Odliczenie_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        }

        internal bool P_Blokada_Visible
        {
            get => _p_PITO_Ukryty_Strona > 1;
        }

        internal Rodzaj _p_PITO_Ukryty_Rodzaj
        {
            // Unlike the decimal properties, this one calls the wrapper directly, with no Empty
            // fallback.
            get => _p_PITO_Ukryty_Rodzaj_Wrapper.GetValue();
        }

        internal NullableDecimal _p_PITO_Ukryty_Strona
        {
            get => _p_PITO_Ukryty_Strona_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        }

        public override string Name
            => "";

        /// <summary>
        /// Enabled is derived from the forms, so the setter discards its value.
        /// </summary>
        public override bool Enabled
        {
            get => questionForms.Any(qf => qf.Enabled);
            set { }
        }

        /// <summary>
        /// True when any of this sub-wizard's forms is the owner's current model.
        /// </summary>
        public override bool Clicked
            => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;

        #endregion
    }

    /// <summary>
    /// A display-only form: every field lookup or write throws, and Next only validates what the
    /// wrappers already hold.
    /// </summary>
    public class QuestionForm_SubWizardPITODarowizny_PITO : AQuestionForm
    {
        #region Fields

        private Wizard_SubWizardPITODarowizny _wizard;
        private bool _enabled;

        #endregion

        #region Constructors

        public QuestionForm_SubWizardPITODarowizny_PITO(Wizard_SubWizardPITODarowizny wizard)
        {
            _wizard = wizard;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Always returns two questions; visibility, not presence, decides which one the user sees.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> qsts = new(2);
            QuestionDefinition qst = new(
                name: "Odliczenie",
                displayText: _wizard.P_Odliczenie_DisplayText,
                help: "",
                visible: _wizard.P_Odliczenie_Visible,
                answersCount: 2
            );
            qst.AddAnswer(new AnswerDefinition(
                name: "Odliczenie:Darowizna",
                value: _wizard._p_PITO_Odliczenie_Darowizna.ToString(FieldType.Currency),
                displayText: "Kwota przekazanej darowizny:",
                answerType: AnswerType.Decimal,
                help: "Kwota przekazanej darowizny została policzona na podstawie danych uzupełnionych w części D formularza PIT/O. Aby zmienić wartość w tym polu, uzupełnij część D."));
            // Help for the deductible amount comes from its wrapper, so it can be null when that
            // wrapper is absent.
            qst.AddAnswer(new AnswerDefinition(
                name: "Odliczenie:Odliczenie",
                value: _wizard._p_PITO_Odliczenie_Odliczenie.ToString(FieldType.Currency),
                displayText: "Kwota zwrotu możliwa do odliczenia:",
                answerType: AnswerType.Decimal,
                help: _wizard._p_PITO_Odliczenie_Odliczenie_Wrapper?.GetHelp()));
            qsts.Add(qst);

            // Blokada has no answers; it serves only as a message shown on pages after the first.
            qst = new QuestionDefinition(
                name: "Blokada",
                displayText: "Uzupełnij część D formularza PIT/O. Pole samo obliczy swoją wartość na pierwszym załączniku PIT/O.",
                help: "",
                visible: _wizard.P_Blokada_Visible,
                answersCount: 0
            );
            qsts.Add(qst);
            return qsts;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The value is normalized, but no field name is accepted, so every call ends in
            // FieldNotFoundException.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            throw new FieldNotFoundException(name, this);
        }

        public override string GetUserValue(string name)
        {
            throw new FieldNotFoundException(name, this);
        }

        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        /// <summary>
        /// Returns a field-to-message map when validation fails and stays on this form; returns
        /// null after moving the owner forward.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            Dictionary<string, string> errors = new();

            if (_wizard.P_Odliczenie_Visible)
            {
                // Checked only while the amounts are shown; on pages above 1 there is nothing to
                // validate, and the step advances directly.
                AddValidateResult(errors, "Odliczenie:Odliczenie", _wizard._p_PITO_Odliczenie_Odliczenie_Wrapper?.Validate()
                    );
            }

            if (errors.Count > 0)
                return errors;

            // Reached only with an empty error map, so the owner advances only after validation
            // passes.
            _wizard._wizards.Next(customization);
            return null;
        }

        public override void Back()
        {
            _wizard._wizards.Back();
        }
        #endregion

        #region Properties

        public override AWizard Parent
            => _wizard;

        public override string Name
            => "PITO";

        /// <summary>
        /// The stored flag alone is not enough: a form hidden by both visibility rules reports
        /// disabled even if it was set to true.
        /// </summary>
        public override bool Enabled
        {
            get => _enabled && Visible;
            set { _enabled = value; }
        }

        /// <summary>
        /// False only when the page value is neither 1 nor greater than 1.
        /// </summary>
        public override bool Visible
            => _wizard.P_Odliczenie_Visible || _wizard.P_Blokada_Visible;

        public override bool Clicked
            => this == _wizard._wizards.GetCurrentClassModel();

        /// <summary>
        /// Reports editing as unavailable; EnableEdit still passes the call on to the owner.
        /// </summary>
        public override bool EnableEditAvailable => false;

        #endregion

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }


}
