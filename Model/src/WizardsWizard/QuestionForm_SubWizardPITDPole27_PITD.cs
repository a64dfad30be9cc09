/*
 * Shows a single question for the Pole27 sub-wizard: an editable expenses amount, plus a second
 * amount the form can only display. GetQuestionForm reads both amounts from the parent wizard.
 * SetValue writes the expenses amount, clears the shared cache and returns refreshed entries for
 * both amounts. Next validates both amounts before advancing the shared wizard.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Common.Custom;
using Model.Wizard;

using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Question form class SubWizardPITDPole27_PITD
    /// </summary>
    public class QuestionForm_SubWizardPITDPole27_PITD : AQuestionForm
    {
        /// <summary>
        /// All values are read and written through this wizard's members; the form stores only this
        /// reference.
        /// </summary>
        private Wizard_SubWizardPITDPole27 _wizard;
        private bool _enabled;

        public QuestionForm_SubWizardPITDPole27_PITD(Wizard_SubWizardPITDPole27 wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get
            {
                return _wizard;
            }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
			
            var questions = new List<QuestionDefinition>(1);

            // The question has no visibility argument, unlike the conditional questions on the
            // Dolaczanie form.
            var questiondefinition = new QuestionDefinition("Pole27", "Kwota przysługującego odliczenia z tytułu systematycznego gromadzenia w roku podatkowym oszczędności na jednym rachunku oszczędnościowo-kredytowym i w jednym banku prowadzącym kasę mieszkaniową", "", 2);
            questiondefinition.AddAnswer(new AnswerDefinition("Pole27:KwotaWydatkow", _wizard._p_PITD_Pole27_KwotaWydatkow.ToString(FieldType.Currency), "Podaj kwotę wydatków poniesionych w roku podatkowym z tytułu systematycznego gromadzenia oszczędności na rachunku oszczędnościowo-kredytowym:", AnswerType.Decimal, _wizard._p_PITD_Pole27_KwotaWydatkow_Wrapper?.GetHelp(), false, true));
            // This amount comes from a read-only wrapper, and SetValue has no case for it, so it
            // is displayed and validated but never edited here.
            questiondefinition.AddAnswer(new AnswerDefinition("Pole27:27", _wizard._p_PITD_Pole27_27.ToString(FieldType.Currency), "30% kwoty wydatków, nie więcej niż 11 340 zł:", AnswerType.Decimal, _wizard._p_PITD_Pole27_27_Wrapper?.GetHelp(), false, false));
            questions.Add(questiondefinition);

            return questions;
        }
		
        /// <summary>
        /// Accepts only Pole27:KwotaWydatkow. The value is upper-cased with the Polish culture and
        /// trimmed first, so a null value throws, and any other name throws FieldNotFoundException
        /// before the cache is cleared.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
			
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (name)
            {
                case "Pole27:KwotaWydatkow":
                    // The parsed amount feeds display and validation, and the normalised text is
                    // kept for GetUserValue.
                    _wizard._p_PITD_Pole27_KwotaWydatkow = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITD_Pole27_KwotaWydatkow_user = value;
            
                    break;

                default:
                    throw new FieldNotFoundException(name, this);
            }
			
			// The cache is cleared after the write so the refresh below does not reuse results
			// cached before this edit.
			_wizard._wizards.ClearCache();

            // The capacity of 3 covers the question entry and both answers. Pole27:27 is included
            // so the read-only amount is refreshed after the expenses change.
            var answers = new List<AnswerUpdate>(3);
			answers.Add(new AnswerUpdate("Pole27"));
			answers.Add(new AnswerUpdate("Pole27:KwotaWydatkow", _wizard._p_PITD_Pole27_KwotaWydatkow.ToString(FieldType.Currency), _wizard._p_PITD_Pole27_KwotaWydatkow_Wrapper?.Validate()));
			answers.Add(new AnswerUpdate("Pole27:27", _wizard._p_PITD_Pole27_27.ToString(FieldType.Currency), _wizard._p_PITD_Pole27_27_Wrapper?.Validate()));

			return answers;
        }


        /// <summary>
        /// Gets the user entered field.
        /// </summary>				
        public override string GetUserValue(string name)
        {
            // Only the expenses amount has user text; asking for Pole27:27 throws.
            switch (name)
            {
                case "Pole27:KwotaWydatkow":
                    return _wizard._p_PITD_Pole27_KwotaWydatkow_user;

                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name
        {
			get
			{
				return "PITD";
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

        public override bool Clicked
        {
            get { return this == _wizard._wizards.GetCurrentClassModel(); }
        }

        /// <summary>
        /// Both amounts are always validated, including the read-only one, because the question is
        /// never hidden. Any result blocks advancing and is returned; otherwise the wizard moves on
        /// and null is returned.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
			var validateResult = new Dictionary<string, string>();
			AddValidateResult(validateResult, "Pole27:KwotaWydatkow", _wizard._p_PITD_Pole27_KwotaWydatkow_Wrapper?.Validate());
			AddValidateResult(validateResult, "Pole27:27", _wizard._p_PITD_Pole27_27_Wrapper?.Validate());
			if (validateResult.Count > 0)
			{
				return validateResult;
			}

			_wizard._wizards.Next(customization);
			return null;
        }

        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Checks if this instance can be edited by the user.
        /// </summary>
        /// <returns>true, if the user can enable editing, false otherwise.</returns>
        public override bool EnableEditAvailable => false;

        /// <summary>
        /// Allows disabled editboxes to be edited.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
