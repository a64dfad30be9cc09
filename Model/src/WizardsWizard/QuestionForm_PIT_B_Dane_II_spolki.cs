/*
 * Presents one wizard page that collects data about a second company (name, NIP, revenue share,
 * annual revenue and annual costs) and stores each answer directly in fields of the shared
 * Wizard_PIT_B object. GetQuestionForm builds a single question with five answers from the
 * wizard's current values. SetValue normalizes the input, writes it to the matching wizard field,
 * clears the wizards' cache and returns a fresh snapshot of every answer with its _p_PIT_B
 * validation result. Next runs the same validations while the question is visible and advances
 * only when none fail. Back, edit mode and the Clicked check all delegate to _wizard._wizards.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
	public class QuestionForm_PIT_B_Dane_II_spolki : AQuestionForm
	{
		/// <summary>
		/// Serves both as the question id and as the prefix of every answer name
		/// ("QuestionName:C_2_xx"), so the names in GetQuestionForm, SetValue, GetUserValue and
		/// Next must match exactly, or SetValue throws FieldNotFoundException.
		/// </summary>
		private const string QuestionName = "Dochody z udziału w II spółce";

		private Wizard_PIT_B _wizard;
		/// <summary>
		/// Holds only the value last assigned; the Enabled getter also requires Visible.
		/// </summary>
		private bool _enabled = false;

		public QuestionForm_PIT_B_Dane_II_spolki(Wizard_PIT_B wizard) => _wizard = wizard;

		public override AWizard Parent => _wizard;

		public override bool Visible => _wizard.P_Dochody_z_udzialu_w_II_spolce_Visible;

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> qList = new List<QuestionDefinition>(1);

			QuestionDefinition question = new QuestionDefinition(QuestionName, _wizard.P_Dochody_z_udzialu_w_II_spolce_DisplayText, string.Empty, _wizard.P_Dochody_z_udzialu_w_II_spolce_Visible, 5);

			question.AddAnswer(new AnswerDefinition($"{QuestionName}:C_2_11", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_11, "Podaj nazwę spółki:", AnswerType.Text, string.Empty, false, true));
			question.AddAnswer(new AnswerDefinition($"{QuestionName}:C_2_13", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_13, "Podaj numer NIP spółki:", AnswerType.Nip, string.Empty, false, true));
			// The share is formatted as GenericNumber and the two amounts below as Currency;
			// SetValue parses each field with the same FieldType, so each field's format and parse
			// type must stay paired.
			question.AddAnswer(new AnswerDefinition($"{QuestionName}:C_2_12", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_12.ToString(FieldType.GenericNumber), "Podaj udział w przychodach spółki:", AnswerType.Decimal, string.Empty, false, true));
			question.AddAnswer(new AnswerDefinition($"{QuestionName}:C_2_14", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_14.ToString(FieldType.Currency), "Podaj roczne przychody spółki:", AnswerType.Decimal, string.Empty, false, true));
			question.AddAnswer(new AnswerDefinition($"{QuestionName}:C_2_16", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_16.ToString(FieldType.Currency), "Podaj roczne koszty uzyskania przychodów spółki:", AnswerType.Decimal, string.Empty, false, true));

			qList.Add(question);
			return qList;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Every answer is upper-cased with Polish culture rules and trimmed before it is
			// stored, including the name and NIP, so " ab " becomes "AB"; a null value throws
			// here, before the switch is reached.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				case $"{QuestionName}:C_2_11":
					_wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_11 = value;
					break;
				case $"{QuestionName}:C_2_13":
					_wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_13 = value;
					break;
				case $"{QuestionName}:C_2_12":
					// Numeric answers keep both the parsed NullableDecimal and the normalized
					// text, which GetUserValue returns.
					_wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_12 = new NullableDecimal(FieldType.GenericNumber, value);
					_wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_12_user = value;
					break;
				case $"{QuestionName}:C_2_14":
					_wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_14 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_14_user = value;
					break;
				case $"{QuestionName}:C_2_16":
					_wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_16 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_16_user = value;
					break;
				default:
					throw new FieldNotFoundException(name, this);
			}

			// Runs after the write so that the visibility and validation reads below see the new
			// value.
			_wizard._wizards.ClearCache();

			// Always returns six updates: the question's visibility plus all five answers, not
			// just the changed one, each with its current formatted value and validation result.
			List<AnswerUpdate> diff = new List<AnswerUpdate>(6);
			diff.Add(new AnswerUpdate(QuestionName, _wizard.P_Dochody_z_udzialu_w_II_spolce_Visible));
			diff.Add(new AnswerUpdate($"{QuestionName}:C_2_11", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_11, _wizard._p_PIT_B.P_C_2_11_Validate()));
			diff.Add(new AnswerUpdate($"{QuestionName}:C_2_13", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_13, _wizard._p_PIT_B.P_C_2_13_Validate()));
			diff.Add(new AnswerUpdate($"{QuestionName}:C_2_12", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_12.ToString(FieldType.GenericNumber), _wizard._p_PIT_B.P_C_2_12_Validate()));
			diff.Add(new AnswerUpdate($"{QuestionName}:C_2_14", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_14.ToString(FieldType.Currency), _wizard._p_PIT_B.P_C_2_14_Validate()));
			diff.Add(new AnswerUpdate($"{QuestionName}:C_2_16", _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_16.ToString(FieldType.Currency), _wizard._p_PIT_B.P_C_2_16_Validate()));

			return diff;
		}

		/// <summary>
		/// Only the three numeric answers keep raw text; asking for the name or NIP throws
		/// FieldNotFoundException.
		/// </summary>
		public override string GetUserValue(string name)
		{
			switch (name)
			{
				case $"{QuestionName}:C_2_12":
					return _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_12_user;
				case $"{QuestionName}:C_2_14":
					return _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_14_user;
				case $"{QuestionName}:C_2_16":
					return _wizard._p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_16_user;
				default:
					throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// This page opens no sub-wizards, so every field name throws.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			throw new FieldNotFoundException(field, this);
		}

		public override string Name => "Dane II spółki";

		public override bool Enabled
		{
			// Setting true on a hidden page has no effect until the page becomes visible.
			get => _enabled && Visible;
			set => _enabled = value;
		}

		/// <summary>
		/// Compares references: true only when this instance is the wizards' current model.
		/// </summary>
		public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

		/// <summary>
		/// Returns the errors keyed by answer name, or null after advancing; callers tell success
		/// apart by the null, not by an empty dictionary. Each check is skipped while the question
		/// is hidden, so a hidden page always passes.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> errors = new Dictionary<string, string>();
			if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible)
				AddValidateResult(errors, $"{QuestionName}:C_2_11", _wizard._p_PIT_B.P_C_2_11_Validate());
			if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible)
				AddValidateResult(errors, $"{QuestionName}:C_2_13", _wizard._p_PIT_B.P_C_2_13_Validate());
			if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible)
				AddValidateResult(errors, $"{QuestionName}:C_2_12", _wizard._p_PIT_B.P_C_2_12_Validate());
			if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible)
				AddValidateResult(errors, $"{QuestionName}:C_2_14", _wizard._p_PIT_B.P_C_2_14_Validate());
			if (_wizard.P_Dochody_z_udzialu_w_II_spolce_Visible)
				AddValidateResult(errors, $"{QuestionName}:C_2_16", _wizard._p_PIT_B.P_C_2_16_Validate());
			if (errors.Count > 0)
				return errors;
			// Reached only when no validation added an error.
			_wizard._wizards.Next(customization);
			return null;
		}

		/// <summary>
		/// Going back performs no validation.
		/// </summary>
		public override void Back() => _wizard._wizards.Back();

		public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

		public override void EnableEdit() => _wizard._wizards.EnableEdit();
	}
}
