/*
 * Shows one wizard page for the first company's data, with the same structure as the
 * second-company page but bound to the C_1_xx fields of Wizard_PIT_B and validated by the matching
 * P_C_1_xx methods of _wizard._p_PIT_B. GetQuestionForm builds one question with five answers from
 * the stored values. SetValue normalizes and stores one answer, clears the wizards' cache and
 * returns visibility plus every answer's value and validation result. Next checks all five answers
 * while the question is visible and hands control to _wizard._wizards only when nothing fails.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
	public class QuestionForm_PIT_B_Dane_I_spolki : AQuestionForm
	{
		/// <summary>
		/// Acts as both the question id and the answer-name prefix; the "QuestionName:C_1_xx"
		/// strings must agree across all methods, or a lookup throws FieldNotFoundException.
		/// </summary>
		private const string QuestionName = "Dochody z udziału w I spółce";

		private Wizard_PIT_B _wizard;
		/// <summary>
		/// The Enabled getter combines this stored flag with Visible.
		/// </summary>
		private bool _enabled = false;

		public QuestionForm_PIT_B_Dane_I_spolki(Wizard_PIT_B wizard) => _wizard = wizard;

		public override AWizard Parent => _wizard;

		public override bool Visible => _wizard.P_Dochody_z_udzialu_w_I_spolce_Visible;

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> qList = new List<QuestionDefinition>(1);

			// Visibility is taken from the same wizard property that Visible reads, so the
			// question and the page hide together.
			QuestionDefinition question = new QuestionDefinition(QuestionName, _wizard.P_Dochody_z_udzialu_w_I_spolce_DisplayText, string.Empty, _wizard.P_Dochody_z_udzialu_w_I_spolce_Visible, 5);

			question.AddAnswer(new AnswerDefinition($"{QuestionName}:C_1_11", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_11, "Podaj nazwę spółki:", AnswerType.Text, string.Empty, false, true));
			question.AddAnswer(new AnswerDefinition($"{QuestionName}:C_1_13", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_13, "Podaj numer NIP spółki:", AnswerType.Nip, string.Empty, false, true));
			// GenericNumber is used for the share and Currency for both amounts, matching the
			// FieldType that SetValue uses to parse each field.
			question.AddAnswer(new AnswerDefinition($"{QuestionName}:C_1_12", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_12.ToString(FieldType.GenericNumber), "Podaj udział w przychodach spółki:", AnswerType.Decimal, string.Empty, false, true));
			question.AddAnswer(new AnswerDefinition($"{QuestionName}:C_1_14", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_14.ToString(FieldType.Currency), "Podaj roczne przychody spółki:", AnswerType.Decimal, string.Empty, false, true));
			question.AddAnswer(new AnswerDefinition($"{QuestionName}:C_1_16", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_16.ToString(FieldType.Currency), "Podaj roczne koszty uzyskania przychodów spółki:", AnswerType.Decimal, string.Empty, false, true));

			qList.Add(question);
			return qList;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Input is upper-cased with pl-PL rules and trimmed for every field, text and numeric
			// alike; for example " 12,5 " is stored as "12,5".
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				case $"{QuestionName}:C_1_11":
					_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_11 = value;
					break;
				case $"{QuestionName}:C_1_13":
					_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_13 = value;
					break;
				case $"{QuestionName}:C_1_12":
					// Besides the parsed value, the normalized text goes into the _user field so
					// GetUserValue can return it.
					_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_12 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_12_user = value;
					break;
				case $"{QuestionName}:C_1_14":
					_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_14 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_14_user = value;
					break;
				case $"{QuestionName}:C_1_16":
					_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_16 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_16_user = value;
					break;
				default:
					throw new FieldNotFoundException(name, this);
			}

			// Must follow the write; otherwise the validation and visibility values gathered below
			// would be read before the cache reflects the change.
			_wizard._wizards.ClearCache();

			// Reports all five answers and the question's visibility on each call, whichever field
			// changed.
			List<AnswerUpdate> diff = new List<AnswerUpdate>(6);
			diff.Add(new AnswerUpdate(QuestionName, _wizard.P_Dochody_z_udzialu_w_I_spolce_Visible));
			diff.Add(new AnswerUpdate($"{QuestionName}:C_1_11", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_11, _wizard._p_PIT_B.P_C_1_11_Validate()));
			diff.Add(new AnswerUpdate($"{QuestionName}:C_1_13", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_13, _wizard._p_PIT_B.P_C_1_13_Validate()));
			diff.Add(new AnswerUpdate($"{QuestionName}:C_1_12", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_12.ToString(FieldType.GenericNumber), _wizard._p_PIT_B.P_C_1_12_Validate()));
			diff.Add(new AnswerUpdate($"{QuestionName}:C_1_14", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_14.ToString(FieldType.Currency), _wizard._p_PIT_B.P_C_1_14_Validate()));
			diff.Add(new AnswerUpdate($"{QuestionName}:C_1_16", _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_16.ToString(FieldType.Currency), _wizard._p_PIT_B.P_C_1_16_Validate()));

			return diff;
		}

		/// <summary>
		/// Only the C_1_12, C_1_14 and C_1_16 numeric answers have stored raw text; any other name
		/// throws.
		/// </summary>
		public override string GetUserValue(string name)
		{
			switch (name)
			{
				case $"{QuestionName}:C_1_12":
					return _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_12_user;
				case $"{QuestionName}:C_1_14":
					return _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_14_user;
				case $"{QuestionName}:C_1_16":
					return _wizard._p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_16_user;
				default:
					throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// No answer on this page launches a sub-wizard, so any field throws.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			throw new FieldNotFoundException(field, this);
		}

		public override string Name => "Dane I spółki";

		public override bool Enabled
		{
			// A page reports itself enabled only while it is also visible.
			get => _enabled && Visible;
			set => _enabled = value;
		}

		/// <summary>
		/// True only when this exact instance is the wizards' current model.
		/// </summary>
		public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

		/// <summary>
		/// A null result means validation passed and the wizard moved on; a non-null dictionary
		/// holds the failed answers by name. While the question is hidden no check runs, so the
		/// page passes.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> errors = new Dictionary<string, string>();
			if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible)
				AddValidateResult(errors, $"{QuestionName}:C_1_11", _wizard._p_PIT_B.P_C_1_11_Validate());
			if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible)
				AddValidateResult(errors, $"{QuestionName}:C_1_13", _wizard._p_PIT_B.P_C_1_13_Validate());
			if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible)
				AddValidateResult(errors, $"{QuestionName}:C_1_12", _wizard._p_PIT_B.P_C_1_12_Validate());
			if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible)
				AddValidateResult(errors, $"{QuestionName}:C_1_14", _wizard._p_PIT_B.P_C_1_14_Validate());
			if (_wizard.P_Dochody_z_udzialu_w_I_spolce_Visible)
				AddValidateResult(errors, $"{QuestionName}:C_1_16", _wizard._p_PIT_B.P_C_1_16_Validate());
			if (errors.Count > 0)
				return errors;
			// Advances only when the errors dictionary is empty.
			_wizard._wizards.Next(customization);
			return null;
		}

		/// <summary>
		/// Back moves without validating the answers.
		/// </summary>
		public override void Back() => _wizard._wizards.Back();

		public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

		public override void EnableEdit() => _wizard._wizards.EnableEdit();
	}
}
