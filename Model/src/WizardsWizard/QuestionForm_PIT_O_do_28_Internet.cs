/*
 * Provides one wizard page that asks for a single currency amount under the answer id
 * "Internet:27". The amount is stored on the shared Wizard_PIT_O_do_28 object rather than on the
 * page. SetValue normalizes the text, stores it both parsed and raw, and clears the shared
 * wizards' cache. It then returns the page's visibility and the formatted amount together with the
 * P_27 validation result from the PIT_O form. SubWizardClick opens a sub-wizard that edits the
 * P_27 deduction fields of the PIT_O form through getter and setter lambdas. Next advances only
 * when the visible question passes validation.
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
	public class QuestionForm_PIT_O_do_28_Internet : AQuestionForm
	{	
		private Wizard_PIT_O_do_28 _wizard;		
		/// <summary>
		/// Holds only what the setter was given; Enabled also requires Visible, so a hidden page
		/// reads as disabled even when this is true.
		/// </summary>
		private bool _enabled;

		public QuestionForm_PIT_O_do_28_Internet(Wizard_PIT_O_do_28 wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent
		{
			get { return _wizard; }
		}

		public override bool Visible
		{
			get { return _wizard.P_Internet_Visible; }
		}

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> questionForm = new List<QuestionDefinition>(1);

			QuestionDefinition q8 = new QuestionDefinition("Internet", _wizard.P_Internet_DisplayText, "", _wizard.P_Internet_Visible, 1);
			// The shown text is the parsed amount re-formatted as currency, not the raw input;
			// GetUserValue is the way to get the raw text back.
			q8.AddAnswer(new AnswerDefinition("Internet:27", _wizard._p_Internet_Internet_27.ToString(FieldType.Currency), "Kwota wydatków:", AnswerType.Text, PIT_O._field_p_27.Help));
			questionForm.Add(q8);

			return questionForm;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Polish-culture upper-casing and trimming run before both parsing and storing, so the
			// saved raw text is the normalized form, e.g. " 12,50 " is kept as "12,50".
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			if (name == "Internet:27")
			{
				// The parsed amount and its raw text are replaced together so the formatted
				// display and GetUserValue stay in step.
				_wizard._p_Internet_Internet_27 = new NullableDecimal(FieldType.Currency, value);
				_wizard._p_Internet_Internet_27_user = value;
			}

			else
			{
				// An unknown id throws before the cache is cleared, so no state changes on a bad
				// name.
				throw new FieldNotFoundException(name, this);
			}	

			// Runs after the write so later reads through the shared wizards do not reuse results
			// cached before the new amount.
			_wizard._wizards.ClearCache();

			List<AnswerUpdate> answerUpdates = new List<AnswerUpdate>(2);
			answerUpdates.Add(new AnswerUpdate("Internet", _wizard.P_Internet_Visible));
			// Echoes the wizard's stored amount, but the validation result attached to it comes
			// from the PIT_O form's P_27 check.
			answerUpdates.Add(new AnswerUpdate("Internet:27", _wizard._p_Internet_Internet_27.ToString(FieldType.Currency), _wizard._p_PIT_O.P_27_Validate()));

			return answerUpdates;
		}
			
		public override string GetUserValue(string name)
		{
			if (name == "Internet:27")
			{
				return _wizard._p_Internet_Internet_27_user;
			}
			else
			{
				throw new FieldNotFoundException(name, this);
			}
		}

		public override void SubWizardClick(string field)
		{
			if (field == "Internet:27")
			{
				// The wrappers hold lambdas over the live PIT_O form, so values set in the
				// sub-wizard land on the form at once. No copy-back step is needed, and P_3_Rok
				// and P_4_Strona are passed read-only with their validators.
				_wizard._wizards.SetCurrentSubWizardModel(
					new Wizard_SubWizardPITOOdliczeniaInternet(
						new EnumWrapper<Common.Forms.UlgaInternetNowa>(
							() => _wizard._p_PIT_O.P_27_Sposob,
							(value) => _wizard._p_PIT_O.P_27_Sposob = value
						),
						new NullableDecimalWrapper(
							() => _wizard._p_PIT_O.P_27_Odliczenie,
							(value) => _wizard._p_PIT_O.P_27_Odliczenie = value,
							() => _wizard._p_PIT_O._p_27_Odliczenie_user,
							(value) => _wizard._p_PIT_O._p_27_Odliczenie_user = value,
							() => _wizard._p_PIT_O.P_27_Odliczenie_Validate()
						),
						new NullableDecimalWrapperRead(
							() => _wizard._p_PIT_O.P_27,
							() => _wizard._p_PIT_O.P_27_Validate(),
							PIT_O._field_p_27.Help
						),
						Rodzaj.Melsarel,
						new NullableDecimalWrapperRead(
							() => _wizard._p_PIT_O.P_3_Rok,
							() => _wizard._p_PIT_O.P_3_Rok_Validate()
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
			get { return "Internet"; }
		}

		public override bool Enabled
		{
			get { return _enabled && Visible; }
			set { _enabled = value; }
		}

		public override bool Clicked
		{
			// Reference comparison: true only while this exact page object is the current model of
			// the shared wizards.
			get { return this == _wizard._wizards.GetCurrentClassModel(); }	
		}

		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> errors = new Dictionary<string, string>();

			// A hidden page adds no errors, so Next on it always advances.
			if (_wizard.P_Internet_Visible)
			{
				AddValidateResult(errors, "Internet:27", _wizard._p_PIT_O.P_27_Validate());
				}

			// Errors stop navigation and are returned; null means the shared wizards already moved
			// on.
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
