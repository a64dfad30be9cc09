/*
 * Provides one wizard page for a single currency amount under the answer id
 * "Termomodernizacja:29". The page keeps its own enabled flag, and the amount lives on the shared
 * Wizard_PIT_O_do_28 object as a parsed value and as the raw text the user typed. SetValue
 * normalizes the input and writes both forms. It then clears the shared wizards' cache and reports
 * visibility plus the formatted amount, which is checked by the PIT_O form's P_29 validation.
 * SubWizardClick opens a generic deduction sub-wizard labelled "TERMOMODERNIZACJA" that reads and
 * writes the P_29 fields of the form. Next moves on only when the visible question validates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model;
using Model.Forms;

namespace Model.WizardsWizard
{
	public class QuestionForm_PIT_O_do_28_Termomodernizacja : AQuestionForm
	{	
		private Wizard_PIT_O_do_28 _wizard;		
		/// <summary>
		/// Combined with Visible in Enabled, so setting it cannot enable a hidden page.
		/// </summary>
		private bool _enabled;

		public QuestionForm_PIT_O_do_28_Termomodernizacja(Wizard_PIT_O_do_28 wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent
		{
			get { return _wizard; }
		}

		public override bool Visible
		{
			get { return _wizard.P_Termomodernizacja_Visible; }
		}

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> questionForm = new List<QuestionDefinition>(1);

			QuestionDefinition q9 = new QuestionDefinition("Termomodernizacja", _wizard.P_Termomodernizacja_DisplayText, "", _wizard.P_Termomodernizacja_Visible, 1);
			// The help text comes from the form instance's _field_p_29_Help, and the answer shows
			// the stored amount formatted as currency.
			q9.AddAnswer(new AnswerDefinition("Termomodernizacja:29", _wizard._p_Termomodernizacja_Termomodernizacja_29.ToString(FieldType.Currency), "Kwota wydatków:", AnswerType.Text, _wizard._p_PIT_O._field_p_29_Help));
			questionForm.Add(q9);

			return questionForm;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Input is trimmed and upper-cased with the pl-PL culture before parsing, so the raw
			// text kept for GetUserValue is already normalized.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			if (name == "Termomodernizacja:29")
			{
				_wizard._p_Termomodernizacja_Termomodernizacja_29 = new NullableDecimal(FieldType.Currency, value);
				// Kept next to the parsed value so the user's own text survives even if parsing
				// yields no number.
				_wizard._p_Termomodernizacja_Termomodernizacja_29_user = value;
			}

			else
			{
				// Thrown before any write or cache clear, leaving the wizard untouched.
				throw new FieldNotFoundException(name, this);
			}	

			// Must follow the write so cached results in the shared wizards reflect the new
			// amount.
			_wizard._wizards.ClearCache();

			List<AnswerUpdate> answerUpdates = new List<AnswerUpdate>(2);
			// Visibility is sent back because the new answer may change whether this page's
			// question is shown.
			answerUpdates.Add(new AnswerUpdate("Termomodernizacja", _wizard.P_Termomodernizacja_Visible));
			answerUpdates.Add(new AnswerUpdate("Termomodernizacja:29", _wizard._p_Termomodernizacja_Termomodernizacja_29.ToString(FieldType.Currency), _wizard._p_PIT_O.P_29_Validate()));

			return answerUpdates;
		}
			
		public override string GetUserValue(string name)
		{
			if (name == "Termomodernizacja:29")
			{
				return _wizard._p_Termomodernizacja_Termomodernizacja_29_user;
			}
			else
			{
				throw new FieldNotFoundException(name, this);
			}
		}

		public override void SubWizardClick(string field)
		{
			if (field == "Termomodernizacja:29")
			{
				// The sub-wizard receives lambdas over the live PIT_O form, so its edits to
				// P_29_Odliczenie and its raw text take effect immediately. P_29_TermomodLimit is
				// passed read-only without a validator, unlike P_3_Rok and P_4_Strona.
				_wizard._wizards.SetCurrentSubWizardModel(
					new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(
							() => _wizard._p_PIT_O.P_29_Odliczenie,
							(value) => _wizard._p_PIT_O.P_29_Odliczenie = value,
							() => _wizard._p_PIT_O._p_29_Odliczenie_user,
							(value) => _wizard._p_PIT_O._p_29_Odliczenie_user = value,
							() => _wizard._p_PIT_O.P_29_Odliczenie_Validate()
						),
						new NullableDecimalWrapperRead(
							() => _wizard._p_PIT_O.P_29,
							() => _wizard._p_PIT_O.P_29_Validate(),
							_wizard._p_PIT_O._field_p_29_Help
						),
						Rodzaj.Melsarel,
						"TERMOMODERNIZACJA",
						new NullableDecimalWrapperRead(
							() => _wizard._p_PIT_O.P_3_Rok,
							() => _wizard._p_PIT_O.P_3_Rok_Validate()
						),
						new NullableDecimalWrapperRead(
							() => _wizard._p_PIT_O.P_29_TermomodLimit
						),
						new NullableDecimalWrapperRead(
							() => _wizard._p_PIT_O.P_4_Strona,
							() => _wizard._p_PIT_O.P_4_Strona_Validate()
						),
						_wizard._wizards
					)
				);
			}
			else
			{
				// Only "Termomodernizacja:29" opens a sub-wizard; any other field id is rejected.
				throw new FieldNotFoundException(field, this);
			}
		}

		#region IQuestionForm

		public override string Name
		{
			get { return "Termomodernizacja"; }
		}

		public override bool Enabled
		{
			get { return _enabled && Visible; }
			set { _enabled = value; }
		}

		public override bool Clicked
		{
			// True only when this same instance is the shared wizards' current model.
			get { return this == _wizard._wizards.GetCurrentClassModel(); }	
		}

		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> errors = new Dictionary<string, string>();

			// Validation is skipped for a hidden question, so a hidden page never blocks
			// navigation.
			if (_wizard.P_Termomodernizacja_Visible)
			{
				AddValidateResult(errors, "Termomodernizacja:29", _wizard._p_PIT_O.P_29_Validate());
				}

			// Returning the errors keeps the user on this page; null is returned only after Next
			// on the shared wizards.
			if (errors.Count > 0)
				return errors;

			_wizard._wizards.Next(customization);
			return null;
		}

		public override void Back()
		{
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
