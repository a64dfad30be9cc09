/*
 * Handles the spouse (Malzonek) variant of the prior-year business-loss question in
 * Wizard_PIT_36_DzialalnoscGospodarcza, and differs from the Melsarel form only in its visibility
 * flag, its 205_2 and 207 keys and the Rodzaj passed to the sub-wizard. The wizard supplies the
 * stored answers, the PIT_36 model and the shared _wizards collection. The flow is:
 * GetQuestionForm describes the question, SetValue writes the source text and reports fresh state,
 * SubWizardClick opens the amount editor, and Next checks the PIT_36 validators before moving on.
 * Back and EnableEdit simply forward to the shared collection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using Newtonsoft.Json;

namespace Model.WizardsWizard
{
    public class QuestionForm_PIT_36_DzialalnoscGospodarcza_Straty_z_lat_ubieglych_malzonek : AQuestionForm
    {
        /// <summary>
        /// Every member reads its state through this wizard; none is copied into the form itself.
        /// </summary>
        private Wizard_PIT_36_DzialalnoscGospodarcza _wizard;
        /// <summary>
        /// Stored enable request; Enabled combines it with Visible.
        /// </summary>
        private bool _enabled;

        public QuestionForm_PIT_36_DzialalnoscGospodarcza_Straty_z_lat_ubieglych_malzonek(Wizard_PIT_36_DzialalnoscGospodarcza wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get { return _wizard; }
        }

        public override bool Visible
        {
            get { return _wizard.P_StratyZLatUbieglychMalzonek_Visible; }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> qdefs = new List<QuestionDefinition>(1);

            // The question is shown or hidden by P_StratyZLatUbieglychMalzonek_Visible, the same
            // flag that Visible and Next consult, and its answers are addressed by keys prefixed
            // with "StratyZLatUbieglychMalzonek:".
            QuestionDefinition qdef_po_wypelnieniu = new QuestionDefinition("StratyZLatUbieglychMalzonek", "Podaj kwotę poniesionych strat z lat ubiegłych z działalności gospodarczej opodatkowanej wg skali podatkowej (Małżonek)", "", _wizard.P_StratyZLatUbieglychMalzonek_Visible,2);
            qdef_po_wypelnieniu.AddAnswer(new AnswerDefinition("StratyZLatUbieglychMalzonek:205_2", _wizard._p_Straty_z_lat_ubieglych_malzonek_StratyZLatUbieglychMalzonek_205_2, "Wymień źródła strat z lat ubiegłych", AnswerType.Text, "", false, true));
            // The amount answer is a decimal shown through GenericNumber formatting and carries
            // the help text of PIT_36 field 207.
            qdef_po_wypelnieniu.AddAnswer(new AnswerDefinition("StratyZLatUbieglychMalzonek:207", _wizard._p_Straty_z_lat_ubieglych_malzonek_StratyZLatUbieglychMalzonek_207.ToString(FieldType.GenericNumber), "Podaj sumę kwot poniesionych strat:", AnswerType.Decimal, Model.Forms.PIT_36._field_p_207.Help, true, true));
            qdefs.Add(qdef_po_wypelnieniu);

            return qdefs;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The value is upper-cased with the pl-PL culture and then trimmed, so " źródło" is
            // stored as "ŹRÓDŁO".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Only 205_2 is writable through SetValue; the 207 amount goes through the sub-wizard,
            // and any other name throws.
            if (name == "StratyZLatUbieglychMalzonek:205_2")
            {
                _wizard._p_Straty_z_lat_ubieglych_malzonek_StratyZLatUbieglychMalzonek_205_2 = value;
            }
            else
            {
                throw new FieldNotFoundException(name, this);
            }

            // The cache is cleared between writing the answer and reading the visibility and
            // validators for the reply.
            _wizard._wizards.ClearCache();

            // One update each for the question's visibility, the 205_2 text and the 207 amount.
            // Their validation comes from P_205_2_Validate and P_207_Validate on the PIT_36 model.
            List<AnswerUpdate> answer_updates = new List<AnswerUpdate>(16);
            answer_updates.Add(new AnswerUpdate("StratyZLatUbieglychMalzonek", _wizard.P_StratyZLatUbieglychMalzonek_Visible));
            answer_updates.Add(new AnswerUpdate("StratyZLatUbieglychMalzonek:205_2", _wizard._p_Straty_z_lat_ubieglych_malzonek_StratyZLatUbieglychMalzonek_205_2, _wizard._p_PIT_36.P_205_2_Validate()));
            answer_updates.Add(new AnswerUpdate("StratyZLatUbieglychMalzonek:207", _wizard._p_Straty_z_lat_ubieglych_malzonek_StratyZLatUbieglychMalzonek_207.ToString(FieldType.GenericNumber), _wizard._p_PIT_36.P_207_Validate()));

            return answer_updates;
        }

        public override string GetUserValue(string name)
        {
            // This form has no user-value fields, so any name is rejected.
            throw new FieldNotFoundException(name, this);
        }

        public override void SubWizardClick(string field)
        {
            // Only the 207 amount opens the loss sub-wizard. It receives wrappers for both
            // taxpayers' pairs (205_1/206 and 205_2/207), and Rodzaj.Malzonek tells it which
            // variant this is.
            if (field == "StratyZLatUbieglychMalzonek:207")
            {
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDzialalnoscStraty(new StringWrapper(() => _wizard._p_PIT_36.P_205_1, value => _wizard._p_PIT_36.P_205_1 = value, () => _wizard._p_PIT_36.P_205_1_Validate()).SetMaxLength(Model.Forms.PIT_36._field_p_205_1.MaxLength),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_206_Kwota, value => _wizard._p_PIT_36.P_206_Kwota = value, () => _wizard._p_PIT_36._p_206_Kwota_user, value => _wizard._p_PIT_36._p_206_Kwota_user = value, () => _wizard._p_PIT_36.P_206_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_206, () => _wizard._p_PIT_36.P_206_Validate(), Model.Forms.PIT_36._field_p_206.Help),
                    new StringWrapper(() => _wizard._p_PIT_36.P_205_2, value => _wizard._p_PIT_36.P_205_2 = value, () => _wizard._p_PIT_36.P_205_2_Validate()).SetMaxLength(Model.Forms.PIT_36._field_p_205_2.MaxLength),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_207_Kwota, value => _wizard._p_PIT_36.P_207_Kwota = value, () => _wizard._p_PIT_36._p_207_Kwota_user, value => _wizard._p_PIT_36._p_207_Kwota_user = value, () => _wizard._p_PIT_36.P_207_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_207, () => _wizard._p_PIT_36.P_207_Validate(), Model.Forms.PIT_36._field_p_207.Help),
                    Rodzaj.Malzonek,
                    this._wizard._wizards));
            }
            else
            {
                throw new FieldNotFoundException(field, this);
            }
        }

        public override string Name => "Straty z lat ubiegłych małżonek";

        /// <summary>
        /// Reads as false whenever the form is hidden, regardless of what was last assigned.
        /// </summary>
        public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }
        /// <summary>
        /// Compares by reference, so only this instance, as the current class model, counts as
        /// clicked.
        /// </summary>
        public override bool Clicked => ReferenceEquals(_wizard._wizards.GetCurrentClassModel(), this);

        /// <summary>
        /// Runs both checks only while the spouse question is visible. If either adds an entry, the
        /// errors are returned and the collection does not advance; otherwise Next is forwarded and
        /// null signals success.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            var errors = new Dictionary<string, string>();
            if (_wizard.P_StratyZLatUbieglychMalzonek_Visible)
            {
                AddValidateResult(errors, "StratyZLatUbieglychMalzonek:205_2", _wizard._p_PIT_36.P_205_2_Validate());
            }
            if (_wizard.P_StratyZLatUbieglychMalzonek_Visible)
            {
                AddValidateResult(errors, "StratyZLatUbieglychMalzonek:207", _wizard._p_PIT_36.P_207_Validate());
            }

            if (errors.Count > 0)
            {
                return errors;
            }

            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Backward navigation and edit enabling belong to the shared wizard collection.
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
