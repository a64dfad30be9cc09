/*
 * Shows one question group of three answers (a text field, a NIP field and a currency-formatted
 * decimal) whose values live in fields of the owning Wizard_PIT_28B, and writes user input back
 * into those fields. SetValue stores the normalized input, clears the shared wizard cache, then
 * returns an update per answer carrying its current value and the result of the matching
 * P_C_1_x_Validate on _p_PIT_28B. Next runs the same three validations and moves the wizard on
 * only when the error map stays empty. Back and edit-enable calls are passed to _wizard._wizards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
    public class QuestionForm_PIT_28B_Dane_spolki : AQuestionForm
    {
		private Wizard_PIT_28B _wizard;

        private bool _enabled;

		public QuestionForm_PIT_28B_Dane_spolki(Wizard_PIT_28B wizard)
        {
        	_wizard = wizard;
        }

		public override AWizard Parent { get { return _wizard; } }
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> questions = new List<QuestionDefinition>(1);

			QuestionDefinition def = new QuestionDefinition("Dane spółki", "Proszę podać informacje dotyczące spółki", "", 3);

			def.AddAnswer(new AnswerDefinition("Dane spółki:C_1_7", _wizard._p_Dane_spolki_Dane_spolki_C_1_7, "Pełna nazwa spółki", AnswerType.Text, ""));
			def.AddAnswer(new AnswerDefinition("Dane spółki:C_1_8", _wizard._p_Dane_spolki_Dane_spolki_C_1_8, "Numer Identyfikacji Podatkowej (NIP)", AnswerType.Nip, ""));
			def.AddAnswer(new AnswerDefinition("Dane spółki:C_1_9", _wizard._p_Dane_spolki_Dane_spolki_C_1_9.ToString(FieldType.Currency), "Udział melsarela w przychodach spółki", AnswerType.Decimal, "Należy podać z dokładnością do dwóch miejsc po przecinku."));

			questions.Add(def);

			return questions;
        }

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
			// Every value is uppercased with Polish culture rules and trimmed before it is stored,
			// so " abc " becomes "ABC"; this applies to the company name and to the decimal text
			// alike.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				case "Dane spółki:C_1_7": _wizard._p_Dane_spolki_Dane_spolki_C_1_7 = value; break;
				case "Dane spółki:C_1_8": _wizard._p_Dane_spolki_Dane_spolki_C_1_8 = value; break;
				case "Dane spółki:C_1_9":
					// The parsed currency value and the normalized text are both kept, so
					// GetUserValue can return the text as entered rather than the
					// currency-formatted value.
					_wizard._p_Dane_spolki_Dane_spolki_C_1_9 = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_Dane_spolki_Dane_spolki_C_1_9_user = value;
					break;
				default: throw new FieldNotFoundException(name, this);
			}

			// The cache is cleared after the field is written and before the validations below
			// read the wizard's data.
			_wizard._wizards.ClearCache();

			// The capacity of 4 matches the group header plus the three answers.
			List<AnswerUpdate> updates = new List<AnswerUpdate>(4);

			// The first update names only the group, with no value or validation result.
			updates.Add(new AnswerUpdate("Dane spółki"));
			updates.Add(new AnswerUpdate("Dane spółki:C_1_7", _wizard._p_Dane_spolki_Dane_spolki_C_1_7, _wizard._p_PIT_28B.P_C_1_7_Validate()));
			updates.Add(new AnswerUpdate("Dane spółki:C_1_8", _wizard._p_Dane_spolki_Dane_spolki_C_1_8, _wizard._p_PIT_28B.P_C_1_8_Validate()));
			updates.Add(new AnswerUpdate("Dane spółki:C_1_9", _wizard._p_Dane_spolki_Dane_spolki_C_1_9.ToString(FieldType.Currency), _wizard._p_PIT_28B.P_C_1_9_Validate()));

			return updates;
        }

		public override string GetUserValue(string name)
		{
			switch (name)
			{
				// Only C_1_9 keeps separate user text; any other name throws.
				case "Dane spółki:C_1_9": return _wizard._p_Dane_spolki_Dane_spolki_C_1_9_user;
				default: throw new FieldNotFoundException(name, this);
			}
		}

		public override void SubWizardClick(string field)
		{
			// This form has no sub-wizard fields, so every click throws.
			throw new FieldNotFoundException(field, this);
		}

		public override string Name { get { return "Dane spółki"; } }

		public override bool Enabled { get { return _enabled; } set { _enabled = value; } }

		/// <summary>
		/// True only while the wizard reports this form as its current class model.
		/// </summary>
		public override bool Clicked { get { return this == _wizard._wizards.GetCurrentClassModel(); } }

		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> errors = new Dictionary<string, string>();

			AddValidateResult(errors, "Dane spółki:C_1_7", _wizard._p_PIT_28B.P_C_1_7_Validate());
			AddValidateResult(errors, "Dane spółki:C_1_8", _wizard._p_PIT_28B.P_C_1_8_Validate());
			AddValidateResult(errors, "Dane spółki:C_1_9", _wizard._p_PIT_28B.P_C_1_9_Validate());

			// Returning the errors keeps the wizard on this form; a null return means it has
			// already moved on.
			if (errors.Count > 0) return errors;

			_wizard._wizards.Next(customization);

			return null;
		}

		public override void Back()
		{
			_wizard._wizards.Back();
		}

		public override bool EnableEditAvailable { get { return _wizard._wizards.EnableEditAvailable; } }

		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
	}
}
