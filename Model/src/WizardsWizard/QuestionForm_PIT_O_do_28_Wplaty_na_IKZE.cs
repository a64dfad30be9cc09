/*
 * Provides one wizard page for the sum of payments under the answer id "IKZE:31". The amount is
 * kept on the shared Wizard_PIT_O_do_28 object, both parsed and as normalized raw text. SetValue
 * writes both forms, clears the shared wizards' cache, and returns the question's visibility. It
 * also returns the formatted sum with the PIT_O form's P_31 validation. SubWizardClick opens a
 * deduction sub-wizard labelled "IKZE" whose wrappers edit the P_31 fields of the form directly.
 * Next checks the question only while it is visible and advances the shared wizards only when no
 * errors are collected.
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
	public class QuestionForm_PIT_O_do_28_Wplaty_na_IKZE : AQuestionForm
	{	
		private Wizard_PIT_O_do_28 _wizard;		
		/// <summary>
		/// Enabled returns this only together with Visible, so a hidden page is always disabled.
		/// </summary>
		private bool _enabled;

		public QuestionForm_PIT_O_do_28_Wplaty_na_IKZE(Wizard_PIT_O_do_28 wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent
		{
			get { return _wizard; }
		}

		public override bool Visible
		{
			get { return _wizard.P_IKZE_Visible; }
		}

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> questionForm = new List<QuestionDefinition>(1);

			QuestionDefinition q11 = new QuestionDefinition("IKZE", _wizard.P_IKZE_DisplayText, "", _wizard.P_IKZE_Visible, 1);
			// The displayed value is the parsed sum formatted as currency; the raw input is kept
			// separately for GetUserValue.
			q11.AddAnswer(new AnswerDefinition("IKZE:31", _wizard._p_Wplaty_na_IKZE_IKZE_31.ToString(FieldType.Currency), "Podaj sumę kwot wpłat:", AnswerType.Text, _wizard._p_PIT_O._field_p_31_Help));
			questionForm.Add(q11);

			return questionForm;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Trimming and pl-PL upper-casing happen first, so both the parsed sum and the stored
			// raw text use the normalized string.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			if (name == "IKZE:31")
			{
				_wizard._p_Wplaty_na_IKZE_IKZE_31 = new NullableDecimal(FieldType.Currency, value);
				// Stored alongside the parsed value so both always come from the same input.
				_wizard._p_Wplaty_na_IKZE_IKZE_31_user = value;
			}

			else
			{
				// Unknown ids throw before any state is touched, including the cache.
				throw new FieldNotFoundException(name, this);
			}	

			// Cleared after the new sum is stored so the shared wizards do not serve results
			// computed from the previous one.
			_wizard._wizards.ClearCache();

			List<AnswerUpdate> answerUpdates = new List<AnswerUpdate>(2);
			answerUpdates.Add(new AnswerUpdate("IKZE", _wizard.P_IKZE_Visible));
			// The answer update pairs the wizard's stored sum with the PIT_O form's P_31 check,
			// not a check of the raw text.
			answerUpdates.Add(new AnswerUpdate("IKZE:31", _wizard._p_Wplaty_na_IKZE_IKZE_31.ToString(FieldType.Currency), _wizard._p_PIT_O.P_31_Validate()));

			return answerUpdates;
		}
			
		public override string GetUserValue(string name)
		{
			if (name == "IKZE:31")
			{
				return _wizard._p_Wplaty_na_IKZE_IKZE_31_user;
			}
			else
			{
				throw new FieldNotFoundException(name, this);
			}
		}

		public override void SubWizardClick(string field)
		{
			if (field == "IKZE:31")
			{
				// Lambdas bind the sub-wizard to the live PIT_O form, so the P_31 deduction and
				// its raw text are written in place. P_31_IkzeLimit is passed read-only with no
				// validator.
				_wizard._wizards.SetCurrentSubWizardModel(
					new Wizard_SubWizardPITOOdliczenia(
						new NullableDecimalWrapper(
							() => _wizard._p_PIT_O.P_31_Odliczenie,
							(value) => _wizard._p_PIT_O.P_31_Odliczenie = value,
							() => _wizard._p_PIT_O._p_31_Odliczenie_user,
							(value) => _wizard._p_PIT_O._p_31_Odliczenie_user = value,
							() => _wizard._p_PIT_O.P_31_Odliczenie_Validate()
						),
						new NullableDecimalWrapperRead(
							() => _wizard._p_PIT_O.P_31,
							() => _wizard._p_PIT_O.P_31_Validate(),
							_wizard._p_PIT_O._field_p_31_Help
						),
						Rodzaj.Melsarel,
						"IKZE",
						new NullableDecimalWrapperRead(
							() => _wizard._p_PIT_O.P_3_Rok,
							() => _wizard._p_PIT_O.P_3_Rok_Validate()
						),
						new NullableDecimalWrapperRead(
							() => _wizard._p_PIT_O.P_31_IkzeLimit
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
				throw new FieldNotFoundException(field, this);
			}
		}

		#region IQuestionForm

		public override string Name
		{
			// This display name differs from the "IKZE" id used for the question and its answer.
			get { return "Wpłaty na IKZE"; }
		}

		public override bool Enabled
		{
			get { return _enabled && Visible; }
			set { _enabled = value; }
		}

		public override bool Clicked
		{
			// Identity check against the shared wizards' current model.
			get { return this == _wizard._wizards.GetCurrentClassModel(); }	
		}

		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> errors = new Dictionary<string, string>();

			// Only a visible question is validated; a hidden one lets Next advance at once.
			if (_wizard.P_IKZE_Visible)
			{
				AddValidateResult(errors, "IKZE:31", _wizard._p_PIT_O.P_31_Validate());
				}

			// Any collected error returns here without moving; null signals that the shared
			// wizards advanced.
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
