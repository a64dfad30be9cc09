/*
 * Presents one question group for the Melsarel variant of prior-year business losses inside
 * Wizard_PIT_36_DzialalnoscGospodarcza, and reads its visibility flag and stored answers from that
 * wizard. GetQuestionForm builds the question definitions. SetValue stores only the text answer
 * 205_1 and returns refreshed visibility, values and validation for all three keys, while the 206
 * amount is edited through a sub-wizard opened by SubWizardClick. Next validates the visible
 * fields against the PIT_36 model held by the wizard and advances the shared wizard collection
 * only when no errors remain; Back and EnableEdit are delegated to that collection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Newtonsoft.Json;

namespace Model.WizardsWizard
{
    public class QuestionForm_PIT_36_DzialalnoscGospodarcza_Straty_z_lat_ubieglych : AQuestionForm
    {
        /// <summary>
        /// Owning wizard: it supplies the visibility flag, the stored answers, the PIT_36 model and
        /// the shared _wizards collection that every member of this form uses.
        /// </summary>
        private Wizard_PIT_36_DzialalnoscGospodarcza _wizard;
        /// <summary>
        /// Backing flag for Enabled, which also requires Visible to be true.
        /// </summary>
        private bool _enabled;

        public QuestionForm_PIT_36_DzialalnoscGospodarcza_Straty_z_lat_ubieglych(Wizard_PIT_36_DzialalnoscGospodarcza wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get { return _wizard; }
        }

        public override bool Visible
        {
            get { return _wizard.P_StratyZLatUbieglych_Visible; }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> qdefs = new List<QuestionDefinition>(1);

            // The question's visibility argument comes from the same flag as Visible, and its
            // answer keys use the form StratyZLatUbieglych:field, which SetValue, SubWizardClick
            // and Next match exactly.
            QuestionDefinition qdef_po_wypelnieniu = new QuestionDefinition("StratyZLatUbieglych", "Podaj kwotę poniesionych strat z lat ubiegłych z działalności gospodarczej opodatkowanej wg skali podatkowej (Melsarel)", "", _wizard.P_StratyZLatUbieglych_Visible, 2);
            qdef_po_wypelnieniu.AddAnswer(new AnswerDefinition("StratyZLatUbieglych:205_1", _wizard._p_Straty_z_lat_ubieglych_StratyZLatUbieglych_205_1, "Wymień źródła strat z lat ubiegłych", AnswerType.Text, "", false, true));
            // The amount is rendered with ToString(FieldType.GenericNumber) and reuses the help
            // text of PIT_36 field 206.
            qdef_po_wypelnieniu.AddAnswer(new AnswerDefinition("StratyZLatUbieglych:206", _wizard._p_Straty_z_lat_ubieglych_StratyZLatUbieglych_206.ToString(FieldType.GenericNumber), "Podaj sumę kwot poniesionych strat:", AnswerType.Decimal, Model.Forms.PIT_36._field_p_206.Help, true, true));
            qdefs.Add(qdef_po_wypelnieniu);

            return qdefs;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is normalised before it is stored, using Polish casing rules: for example, "
            // abc " becomes "ABC".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Only the text answer can be written here; any other name, including the 206 amount,
            // throws FieldNotFoundException.
            if (name == "StratyZLatUbieglych:205_1")
            {
                _wizard._p_Straty_z_lat_ubieglych_StratyZLatUbieglych_205_1 = value;
            }
            else
            {
                throw new FieldNotFoundException(name, this);
            }

            // The cache is cleared after the store and before the visibility and validation
            // results below are read.
            _wizard._wizards.ClearCache();

            // Returns state for the question and both answers so the caller can refresh
            // visibility, values and messages in one pass. Validation results come from the PIT_36
            // model, not from the stored answer fields.
            List<AnswerUpdate> answer_updates = new List<AnswerUpdate>(16);
            answer_updates.Add(new AnswerUpdate("StratyZLatUbieglych", _wizard.P_StratyZLatUbieglych_Visible));
            answer_updates.Add(new AnswerUpdate("StratyZLatUbieglych:205_1", _wizard._p_Straty_z_lat_ubieglych_StratyZLatUbieglych_205_1, _wizard._p_PIT_36.P_205_1_Validate()));
            answer_updates.Add(new AnswerUpdate("StratyZLatUbieglych:206", _wizard._p_Straty_z_lat_ubieglych_StratyZLatUbieglych_206.ToString(FieldType.GenericNumber), _wizard._p_PIT_36.P_206_Validate()));

            return answer_updates;
        }

        public override string GetUserValue(string name)
        {
            // No field of this form exposes a user value, so every name throws.
            throw new FieldNotFoundException(name, this);
        }

        public override void SubWizardClick(string field)
        {
            // Only the amount answer opens a sub-wizard. The sub-wizard edits both the 205_1/206
            // and the 205_2/207 pairs of the PIT_36 model through getter and setter wrappers, and
            // Rodzaj.Melsarel selects the variant.
            if (field == "StratyZLatUbieglych:206")
            {
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDzialalnoscStraty(new StringWrapper(() => _wizard._p_PIT_36.P_205_1, value => _wizard._p_PIT_36.P_205_1 = value, () => _wizard._p_PIT_36.P_205_1_Validate()).SetMaxLength(Model.Forms.PIT_36._field_p_205_1.MaxLength),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_206_Kwota, value => _wizard._p_PIT_36.P_206_Kwota = value, () => _wizard._p_PIT_36._p_206_Kwota_user, value => _wizard._p_PIT_36._p_206_Kwota_user = value, () => _wizard._p_PIT_36.P_206_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_206, () => _wizard._p_PIT_36.P_206_Validate(), Model.Forms.PIT_36._field_p_206.Help),
                    new StringWrapper(() => _wizard._p_PIT_36.P_205_2, value => _wizard._p_PIT_36.P_205_2 = value, () => _wizard._p_PIT_36.P_205_2_Validate()).SetMaxLength(Model.Forms.PIT_36._field_p_205_2.MaxLength),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_207_Kwota, value => _wizard._p_PIT_36.P_207_Kwota = value, () => _wizard._p_PIT_36._p_207_Kwota_user, value => _wizard._p_PIT_36._p_207_Kwota_user = value, () => _wizard._p_PIT_36.P_207_Kwota_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_207, () => _wizard._p_PIT_36.P_207_Validate(), Model.Forms.PIT_36._field_p_207.Help),
                    Rodzaj.Melsarel,
                    this._wizard._wizards));
            }
            else
            {
                throw new FieldNotFoundException(field, this);
            }
        }

        public override string Name => "Straty z lat ubiegłych";

        /// <summary>
        /// Setting this to true while the form is hidden still reads as false.
        /// </summary>
        public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }
        /// <summary>
        /// True only when the shared collection's current class model is this exact instance.
        /// </summary>
        public override bool Clicked => ReferenceEquals(_wizard._wizards.GetCurrentClassModel(), this);

        /// <summary>
        /// Returns a map from answer key to validation message, or null after advancing. Any entry
        /// added by AddValidateResult keeps the wizard on this form. When the form is hidden,
        /// neither check runs, the map stays empty and the wizard advances.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            var errors = new Dictionary<string, string>();
            if (_wizard.P_StratyZLatUbieglych_Visible)
            {
                AddValidateResult(errors, "StratyZLatUbieglych:205_1", _wizard._p_PIT_36.P_205_1_Validate());
            }
            if (_wizard.P_StratyZLatUbieglych_Visible)
            {
                AddValidateResult(errors, "StratyZLatUbieglych:206", _wizard._p_PIT_36.P_206_Validate());
            }

            if (errors.Count > 0)
            {
                return errors;
            }

            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Navigation and edit unlocking are owned by the shared collection, not by this form.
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
